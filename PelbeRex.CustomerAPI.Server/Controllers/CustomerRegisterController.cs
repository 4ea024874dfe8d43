/*
 * Registers customers over HTTP and checks whether a customer already exists. POST rejects an
 * undefined login channel, verifies the request signature, stamps the current website id on the
 * request and passes it to a UserRedisMiddleware built for that channel. GET runs the same
 * signature check and website stamping, then asks the middleware to check for an existing
 * customer.
 */
using System;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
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
    public class CustomerRegisterController : MellatecApiController
    {
        /// <summary>
        /// 客户注册接口
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerLoginAccountAddResponse Post([FromBody]CustomerRegisterRequest value)
        {
            #region 验证
            // Undefined channels are logged and rejected here, so by the time TryParse runs, the
            // value names a real LoginChannel.
            if (!Enum.IsDefined(typeof(LoginChannel), value.LoginChannel))
            {
                ServerSide.Instance.Info("ApiName=CustomerRegister,登录渠道枚举值不正确");
                throw new MellatecException(500, (int)ModuleCodeEnum.Password, 18, value.Language);
            }
            SignUtils<CustomerRegisterRequest> signUtil = new SignUtils<CustomerRegisterRequest>(value);
            signUtil.VerificationReq(value.Sign);
            #endregion

            // Replaces any client-supplied FrontWebsiteId with the site resolved by the base
            // controller, after the signature was verified.
            value.FrontWebsiteId = GetWebsiteId;
            LoginChannel logCh;
            Enum.TryParse(value.LoginChannel.ToString(), out logCh);
            UserRedisMiddleware manager = new UserRedisMiddleware(logCh);
            return manager.CustomerRegister(value, false);
        }
        /// <summary>
        /// 检查会员是否已存在
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CustomerLoginAccountAddResponse Get([FromUri]CustomerRegisterRequest req)
        {
            SignUtils<CustomerRegisterRequest> signUtil = new SignUtils<CustomerRegisterRequest>(req);
            signUtil.VerificationReq(req.Sign);

            req.FrontWebsiteId = GetWebsiteId;
            UserRedisMiddleware user = new UserRedisMiddleware();
            // IsExitCustomer's result is not read. Whenever the call completes without throwing,
            // an empty response is returned.
            user.IsExitCustomer(req);

            return new CustomerLoginAccountAddResponse();

        }
    }
}
