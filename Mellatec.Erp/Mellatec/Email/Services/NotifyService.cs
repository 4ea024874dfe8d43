/*
 * Stores, reads and pushes customer notifications and queues push tasks for a background runner.
 * Notices live in CustomerNotifications and are soft-deleted: reads only match DeletionStateCode
 * 0, and Delete moves a row out of that state. The createNotification overload that takes a send
 * type reads its text from trade.MessageFormats through GetMessage and saves the row. For some
 * send types it then pushes the notice to the customer's most recently modified mobile device,
 * through APNS or SendNotificationByBaidu. CreateNotificationTask only writes a MessagePushTask
 * row plus one link row per customer. Every method opens and disposes its own ErpEntities, except
 * the overload that is handed a context.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using Mellatec.Api.Response;
using Mellatec.Configuration.Xb2b;
using Mellatec.Data.SqlClient;
using Mellatec.Mobile.Notify;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using Push = Mellatec.Api.Enums.Push;

namespace Mellatec.Email.Services
{
    public class NotifyService : INotifyService
    {
        #region INotifyService 成员

        /// <summary>
        /// Runs its checks and returns an empty response; title and description must be non-empty,
        /// and the id given must name an existing customer or user profile.
        /// </summary>
        public Mellatec.Api.Response.NotificationCreateResponse CreateNotification(
            long? customer_id,
            long? user_id,
            string title,
            string description,
            string html_message)
        {
            // The cast throws if the current identity is not a MellatecIdentity, and
            // HttpContext.Current is null outside a request.
            var user = (MellatecIdentity)HttpContext.Current.User.Identity;

            // These checks run only after the identity cast above has succeeded, so a request
            // without a matching identity fails before any argument is checked.
            if (string.IsNullOrEmpty(title))
                throw new Exception("title不能为空");

            if (string.IsNullOrEmpty(description))
                throw new Exception("description不能为空");

            using (var db = new ErpEntities())
            {
                // customer_id wins when both ids are given: user_id is looked up only when
                // customer_id is null. When both are null, no lookup runs and the call succeeds.
                if (customer_id.HasValue)
                {
                    var customer = db.Customers.FirstOrDefault( p => p.CustomerId == customer_id.Value );
                    if ( customer == null )
                    {
                        throw new MellatecException( "客户不存在，请填写正确的客户uniqueId" );
                    }
                }
                else if(user_id.HasValue)
                {
                    var user_profile = db.UserProfiles.FirstOrDefault(p => p.UserId == user_id.Value);

                    if(user_profile == null)
                        throw new MellatecException("用户不存在，请填写正确的用户uniqueId");
                }
            }

            return new NotificationCreateResponse();
        }

        /// <summary>
        /// Formats a date as a four-digit year, month and day joined by dashes; a null date gives
        /// the empty string rather than throwing.
        /// </summary>
        private string GetDate(DateTime? date)
        {
            if (date.HasValue)
            {
                return date.Value.ToString("yyyy-MM-dd");
            }
            return string.Empty;
        }

        /// <summary>
        /// Marks the notice read.
        /// </summary>
        public Mellatec.Api.Response.NotificationUpdateResponse Read(Guid notification_id, string language)
        {
            // Only a notice that is not deleted can be marked. An unknown or deleted id changes
            // nothing and still returns the same empty response, so callers cannot tell the two
            // apart.
            using (var db = new ErpEntities())
            {
                var notice = db.CustomerNotifications.FirstOrDefault(p => p.ID == notification_id && p.DeletionStateCode == 0);
                if (notice != null)
                {
                    notice.IsRead = true;
                    db.SaveChanges();
                }
            }
            return new NotificationUpdateResponse();
        }

        /// <summary>
        /// A notice as the reader sees it: its text in the language asked (CN the Chinese message, EN the English one,
        /// else the local one), each falling back to the Chinese message as the Create overloads fill them.
        /// </summary>
        private static Mellatec.Api.Domain.Notification ToNotification(CustomerNotification notice, string language)
        {
            // The language match ignores case, so "en" and "En" both pick EnMessage. Any other
            // value, null included, picks LocalMessage. An empty pick then falls back to Message
            // just below.
            string title = string.Equals(language, "CN", StringComparison.OrdinalIgnoreCase) ? notice.Message
                : string.Equals(language, "EN", StringComparison.OrdinalIgnoreCase) ? notice.EnMessage : notice.LocalMessage;
            return new Mellatec.Api.Domain.Notification
            {
                UniqueId = notice.ID,
                Title = string.IsNullOrEmpty(title) ? notice.Message : title,
                NoticeTypeId = notice.NoticeTypeId,
                IsRead = notice.IsRead,
                CreatedOn = notice.CreatedOn
            };
        }

        

        public Mellatec.Api.Response.NotificationsListGetResponse GetNotifications(
            long? customer_id,
            long? user_id,
            bool? is_read,
            int page_size,
            int page_index,
            string language)
        {
            // The notices are a customer's (dbo.CustomerNotifications); a staff user has none there. page_index counts from 0.
            using (var db = new ErpEntities())
            {
                // When customer_id is null, the predicate is false for every row, so the answer
                // has a count of 0 and an empty list rather than every customer's notices.
                var notices = db.CustomerNotifications.Where(p => customer_id.HasValue && p.CustomerId == customer_id.Value && p.DeletionStateCode == 0);
                if (is_read.HasValue)
                {
                    // The read filter is added to the same query, so the count below and the page
                    // both see it.
                    notices = notices.Where(p => p.IsRead == is_read.Value);
                }
                // Count and the page are two separate database queries. The page is newest first,
                // and Skip is page_index times page_size. For example, page_size 20 and page_index
                // 2 skip 40 rows and take rows 41 to 60. ToList runs before Select, so
                // ToNotification runs in memory on the loaded rows, not inside the LINQ to
                // Entities query.
                return new Mellatec.Api.Response.NotificationsListGetResponse
                {
                    TotalRecordsCount = notices.Count(),
                    Notifications = notices.OrderByDescending(p => p.CreatedOn).Skip(page_index * page_size).Take(page_size).ToList()
                        .Select(p => ToNotification(p, language)).ToList()
                };
            }
        }

        /// <summary>
        /// The notice, and how many of its customer's notices are unread; an empty answer when there is no such notice.
        /// </summary>
        public Mellatec.Api.Response.NotificationGetResponse GetNotification(Guid unique_id, string language)
        {
            using (var db = new ErpEntities())
            {
                // A deleted notice is treated the same as an unknown id: both return an empty
                // response, with no notification and a zero count.
                var notice = db.CustomerNotifications.FirstOrDefault(p => p.ID == unique_id && p.DeletionStateCode == 0);
                if (notice == null)
                {
                    return new NotificationGetResponse();
                }
                return new NotificationGetResponse
                {
                    Notification = ToNotification(notice, language),
                    TotalUnReadNotificationsCount = db.CustomerNotifications.Count(p => p.CustomerId == notice.CustomerId && !p.IsRead && p.DeletionStateCode == 0)
                };
            }
        }

        public string RootPath
        {
            get
            {
                // The configuration is read again on each get; nothing is cached here.
                return Xb2bConfig.GetConfig().NotifyManagementRootPath;
            }
        }

        /// <summary>
        /// Deletes the notice as the ERP deletes rows: its DeletionStateCode set to Deleted, so no list shows it again.
        /// </summary>
        public Mellatec.Api.Response.NotificationUpdateResponse Delete(Guid notification_id, string language)
        {
            using (var db = new ErpEntities())
            {
                // Only a notice still at DeletionStateCode 0 is matched. Deleting it twice, or
                // deleting an unknown id, is a no-op that still returns an empty response.
                var notice = db.CustomerNotifications.FirstOrDefault(p => p.ID == notification_id && p.DeletionStateCode == 0);
                if (notice != null)
                {
                    notice.DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Deleted;
                    db.SaveChanges();
                }
            }
            return new NotificationUpdateResponse();
        }

        /// <summary>
        /// 百度推送 1个设备
        /// </summary>
        /// <param name="out_user_id">设备的出入ID，对应注册BPush的appuserid</param>
        /// <param name="channel_id">百度推送返回的channelid</param>
        /// <param name="device_type_id">设备类型 1-Android,2-IOS,3-Others</param>
        public string SendNotificationByBaidu(string out_user_id, long? channel_id, int device_type_id, string title, string description)
        {
            // pushType and deviceType are fixed locals, not parameters. Which message and option
            // branches run below depends only on how these two values compare with the Push enum
            // members.
            int pushType = 0;
            int deviceType = 1;
            // Both keys come from appSettings on every call. BaiduPush is built with the secret
            // key, and the app key goes into the options.
            string apiKey = ConfigurationManager.AppSettings["Baidu:AppKey"];
            string secretKey = ConfigurationManager.AppSettings["Baidu:AppSecret"];
            BaiduPush push = new BaiduPush("POST", secretKey);
            string api_key = apiKey;
            string messages = "";
            string method = "push_msg";
            // Whole seconds since the Unix epoch, measured from UtcNow, truncated to fit a uint.
            TimeSpan timeSpan = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            uint message_type = 3;
            uint timestamp = (uint)timeSpan.TotalSeconds;
            uint msg_type = 1;
            string request_id = "xxxxxx";


            // In the non-broadcast branch, iOS and "others" devices get message_type 4 and the iOS
            // payload. Android gets the generic payload and keeps message_type 3.
            if (deviceType == (int)Push.DEVICE_TYPE.DEVICE_TYPE_BCAST)
            {
                msg_type = 0;
                messages = description;
            }
            else
            {
                msg_type = 1;
                if (device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_IOS || device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_OTHERS)
                {
                    message_type = 4;
                    IOSNotification noti = new IOSNotification();
                    noti.title = title;
                    noti.description = description;
                    messages = noti.getJsonString();
                }
                else
                {
                    BaiduPushNotification noti = new BaiduPushNotification();
                    noti.title = title;
                    noti.description = description;
                    messages = noti.getJsonString();
                }
            }

            PushOptions options;
            // In the unicast branch, channel_id.Value throws InvalidOperationException when
            // channel_id is null. The groupcast branch passes an empty string where unicast passes
            // the user and channel ids.
            if (pushType == (int)Push.PUSH_TYPE.PUSH_TYPE_UNICAST)
            {
                options = new PushOptions(method, api_key, out_user_id, channel_id.Value.ToString(), message_type, messages, request_id, timestamp);
            }
            else if (pushType == (int)Push.PUSH_TYPE.PUSH_TYPE_GROUPCAST)
            {
                options = new PushOptions(method, api_key, string.Empty, message_type, messages, request_id, timestamp);
            }
            else
            {
                options = new PushOptions(method, api_key, message_type, messages, request_id, timestamp);
            }
            // The message_type passed to the constructor above (3 or 4) is set first. This
            // property is then overwritten with msg_type (0 or 1), so the two values travel
            // through different paths.
            options.message_type = msg_type;
            // The deploy status is set only for iOS and "others"; Android leaves it as the options
            // constructor set it.
            if (device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_IOS)
            {
                options.deploy_status = (uint)Push.IOS_DEPLOY_STATUS.IOS_DEPLOY_STATUS_ENTER;
            }
            else if (device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_OTHERS)
            {
                options.deploy_status = (uint)Push.IOS_DEPLOY_STATUS.IOS_DEPLOY_STATUS_NOT_ENTER;
            }
            // The push call's string result is returned as is; nothing here parses it or treats a
            // failure as an exception.
            return push.PushMessage(options);
        }

        /// <summary>
        /// 广播推送
        /// </summary>
        public string SendBroadcastByBaidu(int device_type_id, string title, string message)
        {
            string apiKey = ConfigurationManager.AppSettings["Baidu:AppKey"];
            string secretKey = ConfigurationManager.AppSettings["Baidu:AppSecret"];
            BaiduPush push = new BaiduPush("POST", secretKey);
            string api_key = apiKey;
            string messages = "";


            string method = "push_msg";
            TimeSpan timeSpan = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            uint message_type = 3;
            uint timestamp = (uint)timeSpan.TotalSeconds;

            string request_id = "xxxxxx";

            // A device_type_id that is neither iOS nor Android leaves messages as the empty
            // string, and the broadcast is still sent with that empty payload.
            if (device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_IOS)
            {
                message_type = 4;
                IOSNotification noti = new IOSNotification();
                noti.title = title;
                noti.description = message;
                messages = noti.getJsonString();
            }
            else if (device_type_id == (int)Push.DEVICE_TYPE.DEVICE_TYPE_ANDROID)
            {
                BaiduPushNotification noti = new BaiduPushNotification();
                noti.title = title;
                noti.description = message;
                messages = noti.getJsonString();
            }
            uint msg_type = 1;

            //广播：立即推送
            PushOptions options = new PushOptions(method, api_key, message_type, messages, request_id, timestamp);
            options.message_type = msg_type;
            options.deploy_status = (uint)Push.IOS_DEPLOY_STATUS.IOS_DEPLOY_STATUS_ENTER;
            return push.PushMessage(options);
        }

        /// <summary>
        /// Returns an empty response; record_id and device_type_id are not read.
        /// </summary>
        public BroadcastUpdateResponse UpdateBroadcastResponse(Guid record_id, int device_type_id)
        {
            return new BroadcastUpdateResponse();
        }

        #endregion


      

        /// <summary>
        /// The notice type is fixed at 4. Empty English or local text falls back to the Chinese
        /// Message. The row is credited to the system with creator id 0. Returns true when
        /// SaveChanges reports at least one affected row.
        /// </summary>
        public bool CreateNotification(long customer_id, string Message, string EnMessage, string KhMessage)
        {
            bool resok = false;
            using (var db = new ErpEntities())
            {

                var update = new CustomerNotification();
                update.ID = Guid.NewGuid();
                update.Message = Message;
                update.EnMessage = string.IsNullOrEmpty(EnMessage) ? Message : EnMessage;
                update.LocalMessage = string.IsNullOrEmpty(KhMessage) ? Message : KhMessage;
                update.CustomerId = customer_id;
                update.IsRead = false;
                update.NoticeTypeId = 4;
                update.CreateById = 0;
                update.CreateByName = "系统";
                update.CreatedOn = DateTime.Now;
                update.DeletionStateCode = 0;
                db.CustomerNotifications.AddObject(update);
                var result = db.SaveChanges();
                if (result > 0)
                {
                    resok = true;
                }
            }
            return resok;
        }

        /// <summary>
        /// Uses the caller's context without disposing it. SaveChanges here also commits any other
        /// change already pending in that context, and result counts all of them, so true does not
        /// by itself prove this row was the one saved.
        /// </summary>
        public bool CreateNotification(ErpEntities db, long customer_id, string Message, string EnMessage, string KhMessage, byte noticeType)
        {
            bool resok = false;
            var update = new CustomerNotification();
            update.ID = Guid.NewGuid();
            update.Message = Message;
            update.EnMessage = string.IsNullOrEmpty(EnMessage) ? Message : EnMessage;
            update.LocalMessage = string.IsNullOrEmpty(KhMessage) ? Message : KhMessage;
            update.CustomerId = customer_id;
            update.IsRead = false;
            update.NoticeTypeId = noticeType;
            update.CreateById = 0;
            update.CreateByName = "系统";
            update.CreatedOn = DateTime.Now;
            update.DeletionStateCode = 0;
            db.CustomerNotifications.AddObject(update);
            var result = db.SaveChanges();
            if (result > 0)
            {
                resok = true;
            }
            return resok;
        }

        /// <summary>
        /// The text comes from templates filled with args. The row is saved, and for send types
        /// with needPush set, a push goes to the customer's latest device. A missing customer
        /// throws before anything is saved. A send type without a case here keeps noticeTypeId 1
        /// and empty text, and is still saved.
        /// </summary>
        public bool CreateNotification(long customer_id, Mellatec.Api.Enums.SendNoticeType sendType, params object[] args)
        {
            bool resok = false;
            using (var db = new ErpEntities())
            {
                string message = "";
                string en_message = "";
                string local_message = "";

                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                if (customer == null)
                    throw new MellatecException("客户不存在。");
            
                byte noticeTypeId = 1;
                bool needPush = false;
                switch (sendType)
                {
                    case Mellatec.Api.Enums.SendNoticeType.AddWarehouseSuccess:
                        // customer.Country is passed as GetMessage's language, so the
                        // local-language text depends on it matching TH, ID, VN or KH exactly.
                        GetMessage(100, 100, 19, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.SureOrder:
                        GetMessage(100, 100, 20, out message, out en_message, out local_message, customer.Country, args);
                        // SureOrder needs at least three args, with the third parsable as a byte
                        // audit type id. First throws if no audit type has that id, and the
                        // bilingual audit names are then appended in parentheses.
                        var audittypeid = byte.Parse(args[2].ToString());
                        var audittype = db.OrderItemsAuditTypes.First(p => p.ID == audittypeid);
                        message += string.Format("({0})", audittype.CnName);
                        en_message += string.Format("({0})", audittype.EnName);
                        local_message += string.Format("({0})", audittype.KHName);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.OnStore:
                        GetMessage(100, 102, 2, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.WarehouseUpdate:
                        GetMessage(100, 102, 1, out message, out en_message, out local_message, customer.Country, args);
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.CreateSendOrderSuccess:
                        noticeTypeId = 1;
                        GetMessage(100, 152, 10, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.SendOrderFinish:
                        noticeTypeId = 1;
                        GetMessage(100, 152, 16, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.OrderDJJS:
                        noticeTypeId = 3;
                        GetMessage(100, 263, 1, out message, out en_message, out local_message, customer.Country, args);
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.ChangeMobile:
                        GetMessage(100, 106, 4, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.CustomerAddressUpdateToDispatch:
                        noticeTypeId = 2;
                        GetMessage(100, 255, 34, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                    case Mellatec.Api.Enums.SendNoticeType.OrderUpdateToSeller:
                        noticeTypeId = 2;
                        GetMessage(100, 255, 35, out message, out en_message, out local_message, customer.Country, args);
                        needPush = true;
                        break;
                }
           
                var update = new CustomerNotification();
                update.ID = Guid.NewGuid();
                update.Message = message;
                update.EnMessage = string.IsNullOrEmpty(en_message) ? message : en_message;
                // Unlike the other overloads, empty local text falls back to en_message here. For
                // example, a customer whose Country is not one of the four codes gets LocalMessage
                // equal to the English text.
                update.LocalMessage = string.IsNullOrEmpty(local_message) ? en_message : local_message;
                update.CustomerId = customer.CustomerId;
                update.IsRead = false;
                update.NoticeTypeId = noticeTypeId;
                update.CreateById = 0;
                // The creator name is taken from the current context user's NativeName, so this
                // overload needs a current user.
                update.CreateByName = MellatecContext.Current.User.NativeName;
                update.CreatedOn = DateTime.Now;
                update.DeletionStateCode = 0;
                db.CustomerNotifications.AddObject(update);
                var result = db.SaveChanges();
                if (result > 0)
                {
                    #region 消息推送
                    // A failed push never undoes the saved notice: every push error, including a
                    // null customer Language hitting ToUpper, is caught and only logged, and the
                    // method still returns true.
                    if (needPush)
                    {
                        try
                        {
                            // The Chinese text and title are the default. Only a customer Language
                            // of KH or EN, in any case, switches to the local or English text and
                            // title.
                            string Notice = message;
                            string MobileName = "Northwind消息";
                            if (customer.Language.ToUpper() == "KH")
                            {
                                Notice = local_message;
                                MobileName = "GALRENEX ព័ត៍មាន";
                            }
                            else if (customer.Language.ToUpper() == "EN")
                            {
                                Notice = en_message;
                                MobileName = "GALRENEX News";
                            }
                            // Only the one device row with the latest ModifiedOn is used, so a
                            // customer with several devices is pushed on one of them.
                            var query = (from django in db.CustomerMobileDevices
                                         where django.CustomerId == customer.CustomerId
                                         orderby django.ModifiedOn descending
                                         select django).FirstOrDefault();
                            if (query != null)
                            {
                                if (query.MobileDeviceType.HasValue)
                                {
                                    // Type 2 goes to APNS and needs a DeviceToken. Type 1 goes to
                                    // the Baidu path and needs both OutUserId and ChannelId. Any
                                    // other type, or a missing id, sends nothing.
                                    if (query.MobileDeviceType.Value == 2 && !string.IsNullOrEmpty(query.DeviceToken))
                                    {

                                        PushToAPNS ApplePush = new PushToAPNS();
                                        ApplePush.SendNotificationAPNS(query.DeviceToken, Notice);
                                    }
                                    else if (query.MobileDeviceType.Value == 1 && !string.IsNullOrEmpty(query.OutUserId))
                                    {
                                        if (query.ChannelId.HasValue)
                                        {

                                            SendNotificationByBaidu(query.OutUserId, query.ChannelId, (int)Push.DEVICE_TYPE.DEVICE_TYPE_ANDROID, MobileName, Notice);
                                            //百度推送
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Info("消息推送失败，失败原因：" + ex.Message);
                        }
                    }
                    #endregion
                    resok = true;
                }
            }
            return resok;
        }

        private void GetMessage(int main_code, int function_id, int sub_code, out string msg, out string enmsg, out string locmsg, string language, params object[] args)
        {
            // The three codes are ints, so string.Format puts only digits into the SQL text.
            // Rows[0] throws IndexOutOfRangeException when no template matches the three codes.
            var list = DB.GetData(string.Format("select MainCode,FunctionId,SubCode,CnMessage,ThMessage,EnMessage,KhMessage,VnMessage,IdMessage,IsNeedEmailNotification from trade.MessageFormats where MainCode = {0} AND FunctionId ={1} AND SubCode = {2}", main_code, function_id, sub_code), Mellatec.Data.SqlClient.DB.DataBase.ERP);
            // Each template is filled with args by string.Format; a placeholder index beyond
            // args.Length throws FormatException.
            msg = string.Format(list.Rows[0]["CnMessage"].ToString(), args);
            enmsg = string.Format(list.Rows[0]["EnMessage"].ToString(), args);
            string locmessage = "";
            // The match is exact and case-sensitive. For any other language, including "EN" or
            // null, locmessage stays empty and locmsg comes out as the empty string.
            switch (language)
            {
                case "TH":
                locmessage = list.Rows[0]["ThMessage"].ToString();
            	break;
                case "ID":
            	locmessage = list.Rows[0]["IdMessage"].ToString();
            	break;
                case "VN":
            	locmessage = list.Rows[0]["VnMessage"].ToString();
            	break;
                case "KH":
            	locmessage = list.Rows[0]["KhMessage"].ToString();
            	break;
            }
            locmsg = string.Format(locmessage, args);

        }
    
        /// <summary>
        /// Returns true only for HTTP 200. Any other status, other 2xx codes included, gives false,
        /// and exceptions from the push call are not caught.
        /// </summary>
        public bool AuroraPush(Mellatec.Api.Domain.registration registration_Id, string messages, int Type, string Title,string orderid,string notice, int MobilePhone)
        {
            Mellatec.Mobile.Notify.Example push = new Mellatec.Mobile.Notify.Example();
            var result=push.ExecutePushExample(messages, Type, registration_Id, Title, orderid, notice, MobilePhone);
            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, with box passed through as one more argument to the push
        /// call.
        /// </summary>
        public bool AuroraPush(Mellatec.Api.Domain.registration registration_Id, string messages, int Type, string Title,string orderid,string notice,string box, int MobilePhone)
        {
            Mellatec.Mobile.Notify.Example push = new Mellatec.Mobile.Notify.Example();
            var result = push.ExecutePushExample(messages,Type,registration_Id,Title,orderid,notice,box, MobilePhone);
            if (result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Queues a push task instead of sending: one MessagePushTask row, plus one
        /// Customer2PushMessage row per customer id, saved together in one SaveChanges. Returns
        /// true when anything was saved.
        /// </summary>
        public bool CreateNotificationTask(List<long> customerids, Guid? businessId, Mellatec.Api.Enums.SendNoticeType sendType, params object[] args)
        {
            bool result=false;
            using (var db=new ErpEntities())
            {
                // Every send type except ApiWarnning needs a businessId; the check runs before
                // anything is added to the context.
                if (sendType != Api.Enums.SendNoticeType.ApiWarnning && businessId==null)
                    throw new Exception("businessId不能为空");
                byte noticeType = 1;
                // Maps the send type to notice type 1, 2 or 3. A type with no case keeps 1, the
                // same value the first cases set.
                switch (sendType)
                { 
                    case Api.Enums.SendNoticeType.AddWarehouseSuccess:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.SureOrder:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.OnStore:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.WarehouseUpdate:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.CreateSendOrderSuccess:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.SendOrderFinish:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.OrderDJJS:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.ChangeMobile:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.CustomerAddressUpdateToDispatch:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.OrderUpdateToSeller:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.CancelOrderWarning://取消订单警告
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.SupplierDeductionWarning:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.MallDeductionWarning:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.ProductUnitPriceExceptionWarning:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.LowProductWarning:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.AddPromotionWarning:
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.CreateOrder://新建订单
                        noticeType = 1;
                        break;
                    case Api.Enums.SendNoticeType.SaleoutCreate:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.SaleoutVoid:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.OutofstockWarning:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.InStockCreate:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.InStockVoid:
                        noticeType = 2;
                        break;
                    case Api.Enums.SendNoticeType.ALLocationAdjustCreate:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.ALLocationAdjustVoid:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.SafetyStockAlertSendEmail:
                        noticeType = 3;
                        break;
                    case Api.Enums.SendNoticeType.OverStockAlertSendEmail:
                        noticeType = 3;
                        break;

                }
                MessagePushTask msg = new MessagePushTask();
                msg.UniqueId = Guid.NewGuid();
                // The task type is the send type's value cast to byte.
                msg.TaskTypeId = (byte)sendType;
                msg.BussinessId = businessId;
                msg.NoticeTypeId = noticeType;
                msg.IsRun = false;
                msg.CreatedOn = DateTime.Now;
                msg.IsDesCustomer = false;
                msg.CreatedBy =0;
                msg.CreatedByName = "系统";
                msg.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();

                // 9 is used only when no customer ids are given. Otherwise each customer
                // overwrites it, so the last one's FrontWebsiteId wins. For example, customers on
                // sites 3 then 5 give WebsiteId 5.
                int WebsiteId = 9;//手机端
                if (customerids != null && customerids.Count > 0)
                {
                    foreach (var customerid in customerids)
                    {
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerid);
                        // A missing customer throws before SaveChanges, so neither the task nor
                        // link rows already added for earlier customers are saved.
                        if (customer == null)
                            throw new MellatecException("客户不存在");

                        WebsiteId = customer.FrontWebsiteId;
                        
                        // IsDesCustomer becomes true as soon as one customer is linked. A
                        // duplicate id in customerids adds a second link row with its own new
                        // UniqueId.
                        msg.IsDesCustomer = true;
                        Customer2PushMessage cus = new Customer2PushMessage();
                        cus.UniqueId = Guid.NewGuid();
                        cus.TaskId = msg.UniqueId;
                        cus.CustomerId = customerid;
                        db.Customer2PushMessage.AddObject(cus);
                    }
                }
                // WebsiteId is assigned to the task only after the loop, so it holds the final
                // value.
                msg.WebsiteId = WebsiteId;
                db.MessagePushTasks.AddObject(msg);
                var tmp = db.SaveChanges();
                if (tmp > 0)
                {
                    result = true;
                }
                
            }
            return result;
        }
    }
}
