/*
 * Reports whether the logged-in customer's password of a given kind is locked. The query values
 * are packed into a CustomerPwdIsLockRequest so SignUtils can verify the signature.
 * CrmManager.GetCustomerPwdIsLock is then asked with the caller's customer id and the raw TypeId
 * string, which picks the kind of check.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 检查客户密码是否锁定
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerPwdIsLockController : MellatecApiController
    {
        /// <param name="App_Key">应用密匙</param>
        /// <param name="UniqueId">唯一请求号</param>
        /// <param name="Sign">签名秘钥</param>
        /// <param name="Language">语言种类zh-cn en</param>
        /// tyoeid==1时检查轮回大师或者金刚护法等级密码是否被锁定
        /// tyoeid==2时检查全民VIP密码是否被锁定
        /// tyoeid==3时检查银行账户失败次数
        /// <returns></returns>
        public CustomerPwdIsLockResponse Get(string App_Key, string UniqueId, string Sign, string Language, string TypeId)
            {
            try {
                // The request is built only for the signature check; a malformed UniqueId throws
                // FormatException here and is turned into the generic error below.
                var request = new CustomerPwdIsLockRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language,
                    TypeId=TypeId
                };
                //签名验证
                var signMgr = new SignUtils<CustomerPwdIsLockRequest>(request);
                signMgr.VerificationReq(Sign);
            
                MellatecIdentity mellatecIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
                long customerId = mellatecIdentity.Customer.CustomerId;
                // TypeId goes through as an unparsed string, so reading its values is left to
                // CrmManager.
                CustomerPwdIsLockResponse lm = CrmManager.GetCustomerPwdIsLock(customerId,TypeId);
                return lm;
            } catch(MellatecException ex){
                // Custom errors keep their own code; any other failure becomes a generic error in
                // the caller's language and is not logged.
                throw ex;
            } catch (Exception ) {
                throw new Mellatec.MellatecException(500, 176, 18, Language);
            }
        }
    }
}
