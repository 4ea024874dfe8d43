/*
 * Returns the logged-in customer's security status. The query values are packed into a
 * CustomerSecureRequest for signature verification, and CustomerSecureInfo.GetStatus then builds
 * the response from the base controller's login customer id.
 */
using PelbeRex.CustomerAPI.BLL;
using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 用户安全设置
    /// </summary>
    [WebApiAuthFilter]
    public class CustomerSecureInfoController : MellatecApiController
    {
        /// <summary>
        /// 获取用户安全状态
        /// </summary>
        /// <param name="App_Key">应用密匙</param>
        /// <param name="UniqueId">唯一请求号</param>
        /// <param name="Sign">签名秘钥</param>
        /// <param name="Language">语言种类zh-cn en</param>
        /// <returns>返回用户安全状态</returns>
        public CustomerSecureResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            try
            {
                //初始化服务请求和响应
                var resp = new CustomerSecureResponse();

                //基础检查
                var request = new CustomerSecureRequest
                {
                    App_Key = App_Key,
                    UniqueId = Guid.Parse(UniqueId),
                    Sign = Sign,
                    Language = Language
                };

                //签名验证
                var signMgr = new SignUtils<CustomerSecureRequest>(request);
                // The signature is checked before the status is read, so an unsigned request gets
                // no data.
                signMgr.VerificationReq(Sign);

                //处理请求
                resp = CustomerSecureInfo.GetStatus(this.GetLoginCustoemr.CustomerId);

                return resp;
            }
            catch (Exception ex)
            {
                // Every exception, custom ones included, is logged and replaced by the same
                // generic error. A failed signature check or a bad UniqueId therefore looks to the
                // caller just like a data failure.
                Mellatec.Trace.ServerSide.Instance.Info("ApiName=CustomerSecureInfo,获取用户安全状态异常，" + ex.Message, ex);
                throw new MellatecException(500, 176, 18, Language);
            }
        }
    }
}
