/*
 * Exposes a customer's bank accounts over Web API: listing them, adding one, logically deleting
 * one, and storing or reading an IP value kept on an account for message authentication. The
 * listing, add and delete actions build a request object from their parameters and hand it, with
 * the Sign value, to SignUtils.VerificationReq before they reach CustomerAccountManager or the
 * ErpEntities context. Actions that touch a single account look it up by both its UniqueId and the
 * caller's CustomerId. That CustomerId comes from the MellatecIdentity on
 * HttpContext.Current.User. Failures in the signed actions are logged through
 * ServerSide.Instance.Info and surface as MellatecException.
 */
using PelbeRex.CustomerAPI.BLL;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.Http;
using System;
using System.Linq;
using System.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [Mellatec.Web.Http.Filters.WebApiAuthFilterAttribute]
    public class CustomerBankAccountController : MellatecApiController
    {

        ///<summary>
        ///获取用户银行卡信息
        ///</summary>
        public CustomerAccountGetResponse Get(string App_Key, string UniqueId, string Sign,string Language, string unique_id)
        {
            try
            {
                // Guid.Parse throws on a null or malformed UniqueId; that exception lands in the
                // general catch below and becomes the 500 error, not a format error.
                var request = new CustomerAccountGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    unique_id = unique_id
                };
                SignUtils<CustomerAccountGetRequest> verify = new SignUtils<CustomerAccountGetRequest>(request);
                verify.VerificationReq(Sign);
                // The account is looked up by the unique_id string and Language only; the caller's
                // identity is not passed here.
                var response = CustomerAccountManager.GetBankAccount (unique_id, Language);
                return response;
            }
            catch (MellatecException ex)
            {
                // A MellatecException raised by verification or the manager is logged with its
                // ErrorMsg and ErrorCode and rethrown as is, so its own codes reach the client.
                ServerSide.Instance.Info("ApiName=UserLogin,用户银行卡自定义异常,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=UserLogin,用户银行卡自定义异常," + ex.Message, ex.StackTrace);
                // Any other exception, including a bad Guid, is replaced by MellatecException with
                // codes 500, 176, 18 and the request Language.
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        /// <summary>
        /// 客户通获取用户银行卡信息
        /// </summary>
        public CustomerAccountGetResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                // This overload has no unique_id parameter, which is what separates its signature
                // from the first Get.
                var request = new CustomerAccountGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };
                SignUtils<CustomerAccountGetRequest> verify = new SignUtils<CustomerAccountGetRequest>(request);
                verify.VerificationReq(Sign);
                // The cast assumes the authenticated principal carries a MellatecIdentity; if it
                // does not, the InvalidCastException is turned into the 500 error by the catch.
                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                CustomerAccountGetResponse response = new CustomerAccountGetResponse();
                // The empty response created above is discarded, and the list is scoped to the
                // caller's CustomerId.
                response = CustomerAccountManager.GetBankAccountList(identity.CustomerId);
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=UserLogin,用户银行卡自定义异常," + ex.Message, ex.StackTrace);
                // This catch has no MellatecException branch, so even a MellatecException from
                // verification or the manager is replaced by the 500 error.
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        /// <summary>
        /// 添加账户信息
        /// </summary>
        public CustomerAccountAddResponse Post([FromBody] CustomerAccountAddResquest value)
        {
            try
            {
                // The object checked is the posted body itself, so the check covers exactly the
                // fields the client sent.
                SignUtils<CustomerAccountAddResquest> verify = new SignUtils<CustomerAccountAddResquest>(value);
                verify.VerificationReq(value.Sign);
                // Arguments are passed by position, so their order must match AddBankAccount's
                // parameter list.
                var response = CustomerAccountManager.AddBankAccount(value.AccountName, value.AccountNo, value.BankId, value.BankName, value.BranchName, value.Remark, value.CityId);
                return response;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=UserLogin,用户银行卡自定义异常," + ex.Message, ex.StackTrace);
                // As in the previous Get, every exception, MellatecException included, becomes
                // codes 500, 176, 18 with the body's Language.
                throw new MellatecException(500, 176, 18, value.Language);
            }
        }

        /// <summary>
        /// 删除银行账户（逻辑删除）
        /// </summary>
        public CustomerAccountGetResponse Get(string App_Key, string UniqueId, string Sign, string Language, string unique_id, string a)
        {
            try
            {
                CustomerAccountGetResponse response = new CustomerAccountGetResponse();
                // The a parameter is copied into the request along with unique_id, so it is part
                // of the object given to SignUtils; it is also what separates this overload's
                // signature from the first Get.
                var request = new CustomerAccountGetRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    unique_id = unique_id,
                    a = a
                };
                SignUtils<CustomerAccountGetRequest> verify = new SignUtils<CustomerAccountGetRequest>(request);
                verify.VerificationReq(Sign);
                using (ErpEntities db = new ErpEntities())
                {
                    Guid uniqueid = Guid.Parse(unique_id);
                    var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                    var ownerId = identity.CustomerId;
                    // Filtering on CustomerId as well as UniqueId means another customer's account
                    // is treated as not found.
                    var uuniqueid = db.CustomerAccounts.Where(o => o.UniqueId == uniqueid && o.CustomerId == ownerId).FirstOrDefault();
                    if (uuniqueid != null)
                    {
                        // The value 2 marks the row as logically deleted; the row stays in
                        // CustomerAccounts.
                        uuniqueid.DeletionStateCode = 2;
                        uuniqueid.ModifiedById = identity.Customer.CustomerId;
                        uuniqueid.ModifiedByName = identity.DisplayName;
                        uuniqueid.ModifiedOn = DateTime.Now;
                        // If nothing is written, the response is still returned, just with Message
                        // left unset.
                        if (db.SaveChanges() > 0)
                        {
                            response.Message = "success";
                        }
                    }
                    else
                    {
                        // Not found raises code 30; the MellatecException branch below catches it,
                        // logs it and rethrows it unchanged rather than turning it into a 500.
                        throw new MellatecException(300, 176, 30, Language);
                    }
                    return response;
                }
            }
            catch (MellatecException ex)
            {
                ServerSide.Instance.Info("ApiName=CustomerBankAccount,用户银行自定义异常,", ex.ErrorMsg + "," + ex.ErrorCode + "," + ex.StackTrace);
                throw ex;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("ApiName=CustomerBankAccount,用户银行自定义异常," + ex.Message, ex.StackTrace);
                throw new MellatecException(500, 176, 18, Language);
            }
        }

        /// <summary>
        /// 添加消息认证字段
        /// </summary>
        public string Get(string unique_id, string ip, String d)
        {
            // This check runs before the Guid is parsed, so an empty ip returns this message even
            // when unique_id is malformed. With no try block, Guid.Parse and the identity cast can
            // still throw out of this action.
            if (string.IsNullOrEmpty(ip))
            {
                return "IP地址不能为空";
            }
            Guid uniqueId = Guid.Parse(unique_id);
            using (ErpEntities ce = new ErpEntities())
            {
                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                var ownerId = identity.CustomerId;
                // This uses the same owner-scoped lookup as the delete action, but a miss returns
                // a message instead of throwing.
                var code = ce.CustomerAccounts.Where(o => o.UniqueId == uniqueId && o.CustomerId == ownerId).FirstOrDefault();
                if (code == null) return "不存在该账号!";
                code.MessageAuthenticationOnIP = ip;
                code.ModifiedOn = DateTime.Now;
                code.ModifiedByName = identity.DisplayName;
                code.ModifiedById = identity.CustomerId;
                // If zero rows are written, execution falls through to the failure message after
                // the using block.
                if (ce.SaveChanges() > 0)
                {
                    return "success";
                }
            }
            return "未成功添加验证信息";
        }

        /// <summary>
        /// 获取消息认证字段
        /// </summary>
        public string GetIP(string unique_id, string d, string c, String b)
        {
            // A malformed unique_id throws straight out of the action, because nothing here
            // catches it.
            Guid uniqueId = Guid.Parse(unique_id);
            using (ErpEntities ce = new ErpEntities())
            {
                var identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
                var ownerId = identity.CustomerId;
                // Null is returned both when the account is missing and when it has no stored IP,
                // so callers cannot tell the two cases apart.
                var code = ce.CustomerAccounts.Where(o => o.UniqueId == uniqueId && o.CustomerId == ownerId).FirstOrDefault();
                if (code != null)
                {
                    return code.MessageAuthenticationOnIP;
                }
            }
            return null;
        }
    }
}
