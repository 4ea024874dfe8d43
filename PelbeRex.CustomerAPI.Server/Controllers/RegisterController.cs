/*
 * Registers a member in one call and returns a CustomerLoginResponse. After rejecting an undefined
 * login channel, it builds an AuthManager from the request language and the caller's IP, user
 * agent, device, version and channel. It then passes that manager, with the current website id, to
 * the static CustomerRegisterManager.CustomerRegister and returns its result unchanged.
 */
using System;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Passport.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class RegisterController : MellatecApiController
    {

        /// <summary>
        /// 会员注册
        /// </summary>
        /// <param name="value">注册信息</param>
        /// <returns></returns>
        public CustomerLoginResponse Post([FromBody]RegisterRequest value)
        {
            #region 验证
            if (!Enum.IsDefined(typeof(LoginChannel), value.LoginChannel))
            {
                ServerSide.Instance.Info("ApiName=CustomerRegister,登录渠道枚举值不正确");
                // Undefined channels are logged and rejected with status 500, Password module,
                // code 18, before any registration work starts.
                throw new MellatecException(500, (int)ModuleCodeEnum.Password, 18, value.Language);
            }
            #endregion
            CustomerLoginResponse response = new CustomerLoginResponse();
            int websiteId = GetWebsiteId;
            LoginChannel logCh;
            Enum.TryParse(value.LoginChannel.ToString(), out logCh);
            AuthManager authManager = new AuthManager(value.Language, GetIPAddress, UserAgent, GetDevice, GetVersion, logCh);
            response = CustomerRegisterManager.CustomerRegister(value, websiteId, authManager);
            return response;
        }

       
    }
}
