/*
 * Serves notifications for members and staff behind the auth filter. Listing, mark-next-read and
 * the push switch read the caller from the HttpContext identity and branch on IsEmployee. Staff
 * are keyed by Employee.UserId and members by Customer.CustomerId. Two send actions, one on GET
 * query parameters and one on a POSTed body, apply the same checks. Each then pushes to every
 * opted-in mobile device of the target customer through INotifyService. The remaining actions
 * fetch, mark read or delete one notification by its GUID.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Passport.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 推送
    /// </summary>
    [WebApiAuthFilter]
    public class NotifyController : MellatecApiController
    {
        //Get（MyNotifications）:web客户端取会员的消息列表
        public NotificationsListGetResponse Get(int page_size, int page_index, string language, bool? is_read = null)
        {
            // The cast expects the auth filter to have installed a MellatecIdentity; any other
            // identity type throws InvalidCastException.
            MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;

            // Exactly one key is passed to GetNotifications: the user id for staff or the customer
            // id for members, with the other left null.
            if (user.IsEmployee)
            {
                NotificationsListGetResponse response = Kernel.GetService<INotifyService>().GetNotifications(null, user.Employee.UserId, is_read, page_size, page_index, language);
                return response;
            }
            else
            {
                NotificationsListGetResponse response = Kernel.GetService<INotifyService>().GetNotifications(user.Customer.CustomerId, null, is_read, page_size, page_index, language);
                return response;
            }
        }

        //Get（CreateNotification）:发送web消息通知会员
        public NotificationCreateResponse Get(string customer_id, string title, string description, string html_message, string language)
        {
            // These checks run before any database access. A customer_id without a slash is
            // refused, and a null customer_id, title or description throws NullReferenceException
            // at these calls.
            if (!customer_id.Contains("/"))
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError
                         , (int)ModuleCodeEnum.Notify
                         , (long)NotifyMessageEnum.CustomerWrong
                         , language);
            }
            // Lengths count UTF-16 chars. A 20-char title and a 150-char description pass; 21 and
            // 151 are refused.
            if (title.Length > 20)
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                  (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.TitleTooLong
                    , language);
            }
            if (description.Length > 150)
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                    (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.DescriptionTooLong
                    , language);
            }
            using (ErpEntities e = new ErpEntities())
            {
                // OutCustomerId must match exactly; if several rows share it, the first returned
                // is used.
                var customer = e.Customers.FirstOrDefault(p => p.OutCustomerId== customer_id);
                if (customer == null)
                {
                    throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                  (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.CustomerNotExist
                    , language
                    , customer_id);
                }
                NotificationCreateResponse result = new NotificationCreateResponse();
                using (ErpEntities ef = new ErpEntities())
                {
                    // Only devices whose non-null CustomerId equals the customer's are loaded.
                    // Having none is an error, but devices that all have IsNeedPush off give a
                    // normal reply with nothing sent.
                    var devices = ef.CustomerMobileDevices.Where(p => p.CustomerId.HasValue && p.CustomerId.Value== customer.CustomerId).ToList();
                    if (devices.Count == 0)
                    {
                        throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                 (int)ModuleCodeEnum.Notify
                   , (long)NotifyMessageEnum.DeviceInfo
                   , language
                   , customer_id);
                    }
                    devices.ForEach((CustomerMobileDevice device) =>
                   {
                       if (device.IsNeedPush)
                       {
                           // Devices with MobileDeviceType 4 are pushed with type 2 and all others
                           // with type 1; only title and description are sent.
                           int deviceTypy = 1;
                           if (device.MobileDeviceType == 4)
                           {
                               deviceTypy = 2;
                           }
                           Kernel.GetService<INotifyService>().SendNotificationByBaidu(device.OutUserId, device.ChannelId, deviceTypy, title, description);
                       }
                   });
                }
                // The result carries no data. A normal return means validation passed and pushes
                // were attempted.
                return result;
            }
        }

        //Get（NotificationInfo）:获取web客户端会员的消息详情，根据唯一标识uniqueid获取message详情
        public NotificationGetResponse Get(Guid unique_id, string language)
        {
            NotificationGetResponse response = Kernel.GetService<INotifyService>().GetNotification(unique_id, language);

            return response;
        }

        //Get（NotificationsHadRead）:设置一条消息已读
        public NotificationGetResponse Get(string flag,string language)
        {
            // Asks for one unread notification (is_read false, page size 1, page index 0), marks
            // it read, then reloads it so the returned copy shows the read state.
            MellatecIdentity user = (MellatecIdentity)HttpContext.Current.User.Identity;
            NotificationsListGetResponse response;
            if (user.IsEmployee)
            {
                response = Kernel.GetService<INotifyService>().GetNotifications(null, user.Employee.UserId, false,1,0, language);
            }
            else
            {
                response = Kernel.GetService<INotifyService>().GetNotifications(user.Customer.CustomerId, null, false,1,0, language);
            }
            NotificationGetResponse result = new NotificationGetResponse();
            // With no unread notification, nothing is marked and an empty NotificationGetResponse
            // is returned.
            if (response.Notifications.Count>0)
            {
                //设置已读
                Guid code = response.Notifications[0].UniqueId;
                Kernel.GetService<INotifyService>().Read(code, language);
                result = Kernel.GetService<INotifyService>().GetNotification(code, language);
                // TotalRecordsCount is the unread total from the query above, so one is subtracted
                // for the item just read. For example, 5 unread before gives 4.
                result.TotalUnReadNotificationsCount = response.TotalRecordsCount - 1;
            }
           
            return result;
        }

        //Get（SendNotification）:app端消息接收开关
        public NotificationGetResponse Get(bool is_need_push, string language)
        {
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            using (ErpEntities e = new ErpEntities())
            {
                CustomerMobileDevice customer = null;
                // Staff match one device whose OutUserId equals their user id as text. Members
                // have every device set to is_need_push, and the first is kept only to confirm one
                // exists.
                if (identity.IsEmployee)
                {
                    customer = e.CustomerMobileDevices.FirstOrDefault(p => p.OutUserId == identity.Employee.UserId.ToString());
                }
                else
                {
                    var devices = e.CustomerMobileDevices.Where(p => p.CustomerId == identity.Customer.CustomerId).ToList();
                    devices.ForEach(d => d.IsNeedPush = is_need_push);
                    customer = devices.FirstOrDefault();
                }
                // With no matching device, the call fails with status 400, Notify module, code 7,
                // and nothing is saved.
                if (customer == null)
                {
                    throw new MellatecException(400,
                        (int)ModuleCodeEnum.Notify
                        , 7
                        , language);
                }
                // For members this repeats the value already set in the loop. One SaveChanges
                // writes every tracked device.
                customer.IsNeedPush = is_need_push;
                e.SaveChanges();
            }
            NotificationGetResponse result = new NotificationGetResponse();
            // The reply holds only a fixed title text; no stored notification is returned.
            result.Notification = new Notification
            {
                Title = "设置成功"
            };
            return result;
        }

        //Get（SendNotification）:发送web消息通知会员
        public NotificationCreateResponse Post([FromBody]NotificationJosn value)
        {
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            // Logs the caller's display name and local time before validation, so rejected calls
            // are logged too.
            ServerSide.Instance.Info("消息推送接口调用", "消息推送接口调用，时间：" + DateTime.Now + "," + "调用人：" + identity.DisplayName + "。");
            var customer_id = value.customer_id;
            var title = value.title;
            var description = value.description;
            var html_message = value.html_message;
            var language = value.language;
            // From here the checks and device fan-out match the GET send action step for step, so
            // any rule change has to be made in both.
            if (!customer_id.Contains("/"))
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                    (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.CustomerWrong
                    , language);
            }
            if (title.Length > 20)
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                    (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.TitleTooLong
                    , language);
            }
            if (description.Length > 150)
            {
                throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                    (int)ModuleCodeEnum.Notify
                    , (long)NotifyMessageEnum.DescriptionTooLong
                    , language);
            }

            using (ErpEntities e = new ErpEntities())
            {
                var customer = e.Customers.FirstOrDefault(p => p.OutCustomerId== customer_id);
                if (customer == null)
                {
                    throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                        (int)ModuleCodeEnum.Notify
                        , (long)NotifyMessageEnum.CustomerNotExist
                        , language
                        , customer_id);
                }
                NotificationCreateResponse result = new NotificationCreateResponse();
                using (ErpEntities ef = new ErpEntities())
                {
                    var devices = ef.CustomerMobileDevices.Where(p => p.CustomerId.HasValue && p.CustomerId.Value== customer.CustomerId).ToList();
                    if (devices.Count == 0)
                    {
                        throw new MellatecException((int)BLL.ErrorCodeEnum.RequestParameterError,
                           (int)ModuleCodeEnum.Notify
                           , (long)NotifyMessageEnum.DeviceInfo
                           , language
                           , customer_id);
                    }
                    devices.ForEach((CustomerMobileDevice device) =>
                    {
                        if (device.IsNeedPush)
                        {
                            int deviceTypy = 1;
                            if (device.MobileDeviceType == 4)
                            {
                                deviceTypy = 2;
                            }
                            Kernel.GetService<INotifyService>().SendNotificationByBaidu(device.OutUserId, device.ChannelId, deviceTypy, title, description);
                        }
                    });
                }

                return result;
            }
        }

        /// <summary>
        /// 根据标识(Guid)，设置一条消息已读，或删除该消息
        /// </summary>
        /// <param name="unique_id"></param>
        /// <param name="language"></param>
        /// <param name="is_read"></param>
        /// <returns></returns>
        public NotificationUpdateResponse Get(Guid unique_id, string language, bool is_read)
        {
            // True marks the notification read; false deletes it rather than marking it unread.
            if (is_read)
            {
                return Kernel.GetService<INotifyService>().Read(unique_id, language);
            }
            else
            {
                return Kernel.GetService<INotifyService>().Delete(unique_id, language);
            }
        }
        //DELETE api/<controller>/5
        public void Delete(int id)
        {
        }

    }
}
