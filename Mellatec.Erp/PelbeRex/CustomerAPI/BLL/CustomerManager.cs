/*
 * Customer-side operations on the ERP data: reading a customer's login account and front website,
 * finding a customer by unique id, binding a mobile device, registering identity documents and
 * resolving the caller's IP address. Write methods open an ErpEntities context, check that the
 * customer exists, insert or update a single row and save once. Expected failures are thrown as
 * MellatecException and passed through unchanged. Any other exception is logged through
 * ServerSide.Instance and replaced by a generic MellatecException in the request language.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.CRM;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services;
using PelbeRex.BasicApi.BLL;
using Customer = Mellatec.Data.SqlClient.Customer;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomerManager
    {
        /// <summary>
        /// 获取登录账户
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <param name="websiteid"></param>
        /// <returns></returns>
        public static MemberLoginAccount GetAccount(long CustomerId, out int websiteid)
        {
            using (ErpEntities erp = new ErpEntities())
            {
                // member is null when the customer has no login account; websiteid is read
                // separately from the Customers row in the same context.
                MemberLoginAccount member = erp.MemberLoginAccounts.FirstOrDefault(p => p.CustomerId == CustomerId);
                websiteid = erp.Customers.FirstOrDefault(p => p.CustomerId == CustomerId).FrontWebsiteId;
                return member;
            }
            
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static Customer GetCustomers(Guid uid)
        {
            using (ErpEntities edm = new ErpEntities())
            {
                // Returns null when no customer has this UniqueId.
                return edm.Customers.FirstOrDefault(p=>p.UniqueId==uid);
               
            }
        }
        /// <summary>
        /// 绑定客户和设备
        /// </summary>
        /// <param name="value"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public CustomerMobileDeviceResponse RegisterCustomerMobileDevice(CustomerMobileDeviceRequest value, long customer_id)
        {
            CustomerMobileDeviceResponse response = new CustomerMobileDeviceResponse();
            try
            {
                using (ErpEntities edm = new ErpEntities())
                {
                    // The customer must exist before any device row is touched; otherwise the
                    // request fails with the customer id as the message argument.
                    Customer customer = edm.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, value.Language, new object[] { customer_id });
                    }
                    // Only a device with DeletionStateCode 0 is looked up, and the first match is
                    // updated. A new row is added only when no such device exists, so a customer
                    // keeps a single active device through this method.
                    CustomerMobileDevice device = edm.CustomerMobileDevices.FirstOrDefault(p => p.CustomerId == customer_id && p.DeletionStateCode == 0);
                    if (device == null)
                    {
                        // A new device starts with IsNeedPush set and with creator and modifier
                        // ids of 0.
                        device = new CustomerMobileDevice
                        {
                            MobileDeviceId = Guid.NewGuid(),
                            ChannelId = value.channel_id,
                            CustomerId = customer_id,
                            AppId = value.app_id,
                            OutUserId = value.out_user_id,
                            CreatedById = 0,
                            CreatedOn = DateTime.Now,
                            ModifiedById = 0,
                            ModifiedOn = DateTime.Now,
                            DeletionStateCode = 0,
                            IsNeedPush = true,
                            DeviceToken = value.device_token,
                            MobileDeviceType = value.mobile_device_type
                        };
                        edm.CustomerMobileDevices.AddObject(device);
                    }
                    else
                    {
                        // Blank optional fields never erase stored values: an empty token, out
                        // user id or app id, or a null channel id, leaves the old value.
                        // MobileDeviceType is overwritten on every call.
                        if (!string.IsNullOrEmpty(value.device_token) && device.DeviceToken != value.device_token)
                        {
                            device.DeviceToken = value.device_token;
                        }
                        device.ModifiedOn = DateTime.Now;
                        device.MobileDeviceType = value.mobile_device_type;
                        if (value.channel_id != null)
                        {
                            device.ChannelId = value.channel_id.Value;
                        }
                        if (!string.IsNullOrEmpty(value.out_user_id))
                        {
                            device.OutUserId = value.out_user_id;
                        }
                        if (!string.IsNullOrEmpty(value.app_id))
                        {
                            device.AppId = value.app_id;
                        }
                    }
                    // One SaveChanges covers both the insert and the update branch.
                    edm.SaveChanges();
                }
            }
            catch (MellatecException ex)
            {
                // Rethrowing here keeps the specific error for the caller instead of letting the
                // general handler below replace it.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a database error, is logged with its message and
                // turned into one generic MellatecException.
                ServerSide.Instance.Info("绑定客户和设备直接的关系失败，失败原因：" + ex.Message);
                throw new MellatecException(100, 177, 58, value.Language, new object[] { });
            }
            return response;
        }

        /// <summary>
        /// 登记身份信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CustomerResponse CreateCustomerIdentity(long customer_id, CustomerIdentityRequest req)
        {
            CustomerResponse resp = new CustomerResponse();
            try
            {
                using (ErpEntities edm = new ErpEntities())
                {
                    // Checks run in a fixed order: the customer first, then the name, birthday, id
                    // number and the three image paths. Each check raises its own error, so the
                    // first missing field is the one reported.
                    Customer customer = edm.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, req.Language, new object[] { customer_id });
                    }
                    if (string.IsNullOrEmpty(req.Name))//名字
                    {
                        throw new MellatecException(100, 255, 190, req.Language, new object[] { });
                    }
                    if (string.IsNullOrEmpty(req.Birthday))//出生日期
                    {
                        throw new MellatecException(100, 255, 191, req.Language, new object[] { });
                    }
                    if (string.IsNullOrEmpty(req.IDCard))//证件号码
                    {
                        throw new MellatecException(100, 255, 192, req.Language, new object[] { });
                    }
                    if (string.IsNullOrEmpty(req.IDCardFrontPath))//身份证正面
                    {
                        throw new MellatecException(100, 255, 193, req.Language, new object[] { });
                    }
                    if (string.IsNullOrEmpty(req.IDCardEndPath))//身份证反面
                    {
                        throw new MellatecException(100, 255, 194, req.Language, new object[] { });
                    }
                    if (string.IsNullOrEmpty(req.IDCardHoldPath))//手持身份证
                    {
                        throw new MellatecException(100, 255, 195, req.Language, new object[] { });
                    }
                    // The uploader is bound to the IdentityInfo catalog and is used here only to
                    // turn submitted image paths into storage URLs through GetOssUrl.
                    AliYunBasicOssUploadFile uploadFile = new AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.IdentityInfo);
                    // One identity record is kept per customer; an existing one is updated instead
                    // of adding another.
                    CustomerIdentityInfo cus = edm.CustomerIdentityInfoes.FirstOrDefault(p => p.CustomerId == customer.CustomerId);
                    //判断是否已经存在客户登记
                    if (cus==null)
                    {
                        // A new record converts all three paths with GetOssUrl, keeps only the
                        // date part of the birthday and stamps the customer as both creator and
                        // modifier.
                        CustomerIdentityInfo customerIdentityInfo = new CustomerIdentityInfo()
                        {
                            CustomerId = customer.CustomerId,
                            Birthday = DateTime.Parse(req.Birthday).Date,
                            Name = req.Name,
                            IDCard = req.IDCard,
                            SexTypeId = req.SexTypeId,
                            UniqueId = Guid.NewGuid(),
                            IDCardFrontPath = uploadFile.GetOssUrl(req.IDCardFrontPath),
                            IDCardEndPath = uploadFile.GetOssUrl(req.IDCardEndPath),
                            IDCardHoldPath = uploadFile.GetOssUrl(req.IDCardHoldPath),
                            CreatedOn = DateTime.Now,
                            CreatedById = customer.CustomerId,
                            CreatedByName = customer.CustomerName,
                            ModifiedOn = DateTime.Now,
                            ModifiedById = customer.CustomerId,
                            ModifiedByName = customer.CustomerName
                        };
                        edm.CustomerIdentityInfoes.AddObject(customerIdentityInfo);
                        edm.SaveChanges();
                    }
                    else
                    {
                        string frontpath = req.IDCardFrontPath;
                        // On update, a path that already contains "http" is stored as given, and
                        // any other value is converted with GetOssUrl.
                        if (!req.IDCardFrontPath.Contains("http"))
                        {
                            frontpath = uploadFile.GetOssUrl(req.IDCardFrontPath);
                        }
                        string endpath = req.IDCardEndPath;
                        if (!req.IDCardEndPath.Contains("http"))
                        {
                            endpath = uploadFile.GetOssUrl(req.IDCardEndPath);
                        }
                        string holdpath = req.IDCardHoldPath;
                        if (!req.IDCardHoldPath.Contains("http"))
                        {
                            holdpath = uploadFile.GetOssUrl(req.IDCardHoldPath);
                        }
                        // A record with StatuId 3 rejects the update before any field changes, so
                        // nothing is saved for it.
                        if (cus.StatuId==3)//已通过，不需要修改
                        {
                            throw new MellatecException(400, 255, 24, req.Language, new object[] { });
                        }
                        // DateTime.Parse throws on a malformed birthday; that FormatException
                        // reaches the general handler and becomes the generic registration error.
                        cus.Birthday = DateTime.Parse(req.Birthday).Date;
                        cus.Name = req.Name;
                        cus.IDCard = req.IDCard;
                        cus.SexTypeId = req.SexTypeId;
                        cus.IDCardFrontPath = frontpath;
                        cus.IDCardEndPath = endpath;
                        cus.IDCardHoldPath = holdpath;
                        cus.ModifiedOn = DateTime.Now;
                        cus.ModifiedById = customer.CustomerId;
                        cus.ModifiedByName = customer.CustomerName;
                        edm.SaveChanges();
                    }
                }

            }
            catch (MellatecException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // The underlying message is only logged; the caller receives the generic
                // registration failure.
                ServerSide.Instance.Info("身份信息登记失败，失败原因：" + ex.Message);
                throw new MellatecException(300, 255, 109, req.Language, new object[] { });
            }
            return resp;




        }
        /// <summary>
        /// 获取客户ip
        /// </summary>
        /// <returns></returns>
        public static string GetHostAddress()
        {
            // Needs an active HTTP request, since HttpContext.Current is read directly.
            // UserHostAddress is tried first, and REMOTE_ADDR is used only when it is empty.
            string userIP = HttpContext.Current.Request.UserHostAddress;
            if (string.IsNullOrEmpty(userIP))
                userIP = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            if (!String.IsNullOrEmpty(userIP) && IsIP(userIP))
                return userIP;
            return "127.0.0.1";
        }
        /// <summary>
        /// 实现IP地址的判断功能
        /// </summary>
        public static bool IsIP(string ip)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }
    }
}
