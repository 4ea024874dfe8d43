/*
 * Changes the logged-in customer's login password. The signed request is verified first.
 * MemberLoginAccountsManager then receives the customer id, the old and new passwords, the
 * verification type and code, the caller's IP address and the language, and its message becomes
 * the response. Known MellatecExceptions are logged and rethrown so their codes reach the client,
 * while anything else is logged and replaced by a generic 500-status MellatecException.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 修改登录密码处理
    /// </summary>
    [WebApiAuthFilter]
    public class MemberLoginAccountController : MellatecApiController
    {

        /// <summary>
        /// 修改登录密码处理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerLoginAccountResponse Post([FromBody]CustomerPasswordModifyGetRequest value)
        {

            try
            {
                var response = new CustomerLoginAccountResponse();
                var signUtil = new SignUtils<CustomerPasswordModifyGetRequest>(value);
                // The signature must match before any password data is passed on; a failed check
                // leaves the stored password untouched.
                signUtil.VerificationReq(value.Sign);
                var customer = GetLoginCustoemr;
                // Every check of the old password and the verification code is left to
                // LoginPasswordModify. Beyond the signature, this action adds no validation of its
                // own.
                response.Message = MemberLoginAccountsManager.LoginPasswordModify(customer.CustomerId, value.OldPassword, value.VerifyType, value.VerifyCode, value.NewPassword, GetIPAddress, value.Language);
                return response;
            }
            catch (MellatecException ye)
            {
                // The message, code and stack trace are joined with commas into one info-level
                // entry.
                ServerSide.Instance.Info("ApiName=MemberLoginAccount,用户修改密码自定义异常，", ye.ErrorMsg + "," + ye.ErrorCode + "," + ye.StackTrace);
                throw ye;
            }
            catch (Exception e)
            {
                ServerSide.Instance.Info("ApiName=MemberLoginAccount,用户修改密码异常，" + e.Message, e);
                // The language for the generic error comes from the posted body.
                throw new MellatecException((int)HttpStatusCode.InternalServerError, 176, (int)BuildInAppType.Passport, value.Language);
            }
        }
    }
}
