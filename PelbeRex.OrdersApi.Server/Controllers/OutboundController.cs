/*
 * Runs IOrderService.Outbound for one order. The query string binds to OutboundRequest, its sign
 * is checked, and the order's unique id goes to the service resolved from the kernel.
 */
using Mellatec.B2B.Orders.Contracts;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 订单发货
    /// </summary>
    [WebApiAuthFilter]
    public class OutboundController : MellatecApiController
    {
        /// <summary>
        /// 订单发货
        /// </summary>
        /// <returns></returns>
        public OutboundResponse Get([FromUri]OutboundRequest req)
        {
            SignUtils<OutboundRequest> utils = new SignUtils<OutboundRequest>(req);
            utils.VerificationReq(req.Sign);

            Mellatec.Kernel.GetService<IOrderService>().Outbound(req.OrderUniqueId);

            // An empty OutboundResponse is returned once Outbound completes without throwing.
            return new OutboundResponse();
        }
    }
}
