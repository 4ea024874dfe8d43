using MessagesLib;
using System;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Api.Filters;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Resources;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Coupons.Contracts;
using Mellatec.Coupons.Contracts.Domain;
using Mellatec.Coupons.Contracts.Request;
using Mellatec.Coupons.Contracts.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Entitys.Enum;
using Mellatec.Entitys.Request;
using Mellatec.Entitys.TransfersRequestSource;
using Mellatec.Entitys.TransfersResponseSource;
using Mellatec.Kernels;
using Mellatec.Localization.Contracts;
using Mellatec.Localization.Contracts.Request;
using Mellatec.Messages;
using Mellatec.Messages.Contracts;
using Mellatec.Passport.Contracts;
using Mellatec.Passport.Contracts.Domain;
using Mellatec.Passport.Contracts.Request;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Translation.Contracts;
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
            if (!Enum.IsDefined(typeof(LoginChannel), (int)value.LoginChannel))
            {
                ServerSide.Instance.Info("ApiName=CustomerRegister,登录渠道枚举值不正确");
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
