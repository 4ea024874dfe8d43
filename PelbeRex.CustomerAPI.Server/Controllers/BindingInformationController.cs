/*
 * Reads, checks and creates account bindings for a customer, with each action handing off to a new
 * BindingInformationManager. The read and bind actions run under the auth filter, verify a signed
 * request and use the customer id of the current identity. The check action needs no identity and
 * uses the website id supplied by the base controller.
 */
using System;
using System.Web;
using System.Web.Http;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Api.Request;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 绑定记录信息
    /// </summary>
    public class BindingInformationController : MellatecApiController
    {
        /// <summary>
        /// 获取客户绑定的信息
        /// </summary>
        [WebApiAuthFilter]
        public BindingInformationResponse Get(string App_Key, string UniqueId, string Sign, string Language)
        {
            // Guid.Parse throws on a missing or malformed UniqueId. There is no catch in this
            // action, so the exception leaves it unhandled.
            BindingInformationRequest request = new BindingInformationRequest()
            {
                App_Key = App_Key,
                UniqueId = System.Guid.Parse(UniqueId),
                Sign = Sign,
                Language = Language
            };
            //验签名
            SignUtils<BindingInformationRequest> BindSign = new SignUtils<BindingInformationRequest>(request);
            int v = BindSign.VerificationReq(request.Sign);

            var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            BindingInformationManager s = new BindingInformationManager();
            return s.GetBindingInformation(identity.CustomerId,Language);
        }

        /// <summary>
        /// 验证绑定信息
        /// </summary>
        public BindingInformationResponse Get(string App_Key, string UniqueId, string Sign, string Language, string BindingType, string BindAccount)
        {   
            // GetWebsiteId comes from the base controller and is passed to the manager as the
            // website for the account check.
            int v = GetWebsiteId;
            BindingInformationManager s = new BindingInformationManager();
            return s.CheckBindingAccount(BindingType, BindAccount, Language,v);
        }

        /// <summary>
        /// 绑定账户信息
        /// </summary>
        [WebApiAuthFilter]
        public BindingInformationResponse Post([FromBody] BindingInformationRequest value)
        {

            //验签名
            SignUtils<BindingInformationRequest> BindSign = new SignUtils<BindingInformationRequest>(value);
            int v2 = BindSign.VerificationReq(value.Sign);

            // The website id in the request body is overwritten after signature verification, so
            // the client-supplied value never reaches the manager.
            value.WebSiteId = GetWebsiteId;
            var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            BindingInformationManager s = new BindingInformationManager();
            return s.BindingInformation(identity.CustomerId, value);
        }

    }
}
