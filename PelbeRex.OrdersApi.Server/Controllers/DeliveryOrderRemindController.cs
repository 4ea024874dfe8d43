/*
 * Lets a customer chase a delivery. After the body's Sign is verified,
 * DeliveryExpressManage.DeliveryOrderRemindByCustomer receives the order number, the logged-in
 * customer id and the language, and its TransportPackageAddResponse is returned as is.
 */
using System.Web;
using System.Web.Http;
using PelbeRex.OrdersApi.Core;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 派送物流催促
    /// </summary>
    [WebApiAuthFilter]
    public class DeliveryOrderRemindController : MellatecApiController
    {
        /// <summary>
        /// 派送物流催促
        /// </summary>
        /// <param name="value">DeliveryOrderRemind</param>
        /// <returns></returns>
        public TransportPackageAddResponse Post([FromBody] DeliveryOrderRemindRequest value)
        {


            var signUtils = new SignUtils<DeliveryOrderRemindRequest>(value);
            signUtils.VerificationReq(value.Sign);

            MellatecIdentity id = HttpContext.Current.User.Identity as MellatecIdentity;

            DeliveryExpressManage deliveryExpressManage = new DeliveryExpressManage();
            // The customer id is taken from the authenticated identity, so the reminder is tied to
            // the caller rather than to any id the body might carry.
            var response = deliveryExpressManage.DeliveryOrderRemindByCustomer(value.OrderNo, id.CustomerId, value.Language);

            return response;
            //#######################安全认证校验#######################################

        }
    }
}
