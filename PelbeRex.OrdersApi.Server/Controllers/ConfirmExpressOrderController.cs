/*
 * Confirms one business transfer express order. The body's Sign is verified and the identity
 * supplies the customer's display name. ExpressManage.ConfirmBussiessExpress receives that name
 * with the express number and language, and its response is returned.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Express;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters; 

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 业务转运快递单确认Api
    /// </summary>
    [WebApiAuthFilterAttribute]
    public class ConfirmExpressOrderController : MellatecApiController
    {
        /// <summary>
        /// 确认单条转运包裹
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public ConfirmExpressOrderResponse Post([FromBody] ConfirmExpressOrderRequest value)
        {
            // Starts as null and is always replaced by the manager's result.
            ConfirmExpressOrderResponse response = null;
            var request = new SignUtils<ConfirmExpressOrderRequest>(value);
            request.VerificationReq(value.Sign);
            // The cast throws InvalidCastException for an identity that is not a MellatecIdentity.
            var customer = (MellatecIdentity)HttpContext.Current.User.Identity;
            long customerId = customer.CustomerId;
            string customerName = customer.DisplayName;

            response = Core.ExpressManage.ConfirmBussiessExpress(customerName, value.ExpressNo, value.Language);

            return response;
        }
    }
}
