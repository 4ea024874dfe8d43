/*
 * Handles password reset in two steps. GET rebuilds a ForgetPwdRequest from query parameters and
 * verifies its signature. It then checks the verification code on the ResetPassword message
 * channel and returns whether it passed and which account it matched. POST verifies the signature
 * of the full request and lets UserRedisMiddleware apply the reset, returning the affected count.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Enums;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户重置密码入口类
    /// </summary>
    public class ForgetPwdController : MellatecApiController
    {
        #region 验证UserName
        public ResetPasswordGetResponse Get(string App_Key, string UniqueId, string Sign, string Language, string VerificationMode, string VerificationCode, int WebSiteId = 9)
        {


            ResetPasswordGetResponse response = new ResetPasswordGetResponse();
            ForgetPwdRequest request = new ForgetPwdRequest();
            request.App_Key = App_Key;
            // Guid.Parse throws when UniqueId is null or not a valid GUID, so such requests fail
            // before the signature check.
            request.UniqueId = Guid.Parse(UniqueId);
            request.Language = Language;
            request.Sign = Sign;
            request.VerificationCode = VerificationCode;
            request.VerificationMode = VerificationMode;
            request.WebSiteId = WebSiteId;
            SignUtils<ForgetPwdRequest> signUtil = new SignUtils<ForgetPwdRequest>(request);
            signUtil.VerificationReq(request.Sign);
            // From here on the local WebSiteId holds the base controller's website id, and that is
            // what CheckAccount receives. The request object keeps the query argument.
            WebSiteId = GetWebsiteId;
            CustomerRegisterManager manager = new CustomerRegisterManager();
            long? AccountId = null;

            // The out parameter supplies the matched account id, which is copied to the response
            // as returned, possibly null.
            response.IsVerificationPass = SendVerificationCodeUtils.CheckAccount(request.VerificationCode, request.VerificationMode, request.Language, WebSiteId, SendMessageChannel.ResetPassword, out AccountId);
            response.AccountId = AccountId;

            return response;
        }
        #endregion

        #region 1.0 ，重置密码页面
        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ResetPasswordGetResponse Post([FromBody]ForgetPwdRequest value)
        {
            ResetPasswordGetResponse result = new ResetPasswordGetResponse();
            SignUtils<ForgetPwdRequest> signUtil = new SignUtils<ForgetPwdRequest>(value);
            signUtil.VerificationReq(value.Sign);
            //账户检查
            UserRedisMiddleware user = new UserRedisMiddleware();
            // Only Count is filled: the number ResetPassword returns.
            result.Count = user.ResetPassword(value);
            return result;
        }
        #endregion



    }
}
