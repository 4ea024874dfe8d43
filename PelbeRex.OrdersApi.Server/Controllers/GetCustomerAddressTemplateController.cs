/*
 * Returns the logged-in customer's address template for a given source after the request signature
 * is verified. The customer ID is read from the identity's Customer object, not the request. It is
 * passed with SourceId and language to ExpressManage.GetCustomerAddressTemplate, and exceptions
 * are not caught.
 */
using PelbeRex.OrdersApi.Core;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 获取客户地址模版
    /// </summary>
    [WebApiAuthFilter]
    public class GetCustomerAddressTemplateController : MellatecApiController
    {
        /// <summary>
        /// 获取客户地址模版
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CustomerAddressTemplateResponse Get([FromUri] CustomerAddressTemplateRequest request)
        {
            var signUtils = new SignUtils<CustomerAddressTemplateRequest>(request);

            signUtils.VerificationReq(request.Sign);
            MellatecIdentity customerIdentity = (MellatecIdentity)HttpContext.Current.User.Identity;
            // Taking the ID from the identity means a caller can only fetch their own templates,
            // whatever the request contains.
            long customerId = customerIdentity.Customer.CustomerId;
            ExpressManage a = new ExpressManage();
            return a.GetCustomerAddressTemplate(customerId, request.SourceId, request.Language);
        }
    }

}
