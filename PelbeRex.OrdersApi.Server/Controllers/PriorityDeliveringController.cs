/*
 * Checks the sign on a posted PriorityDeliveringDayRequest, then passes the whole request to
 * OrdersManage.PriorityDeliveringDay and returns its order response.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 拼邮、拼色服务
    /// </summary>
    public class PriorityDeliveringController : MellatecApiController
    {
        /// <summary>
        /// 拼邮、拼色服务
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public CustomerOrderGetResponse Post([FromBody] PriorityDeliveringDayRequest value)
        {
            SignUtils<PriorityDeliveringDayRequest> utils = new SignUtils<PriorityDeliveringDayRequest>(value);
            utils.VerificationReq(value.Sign);
            // No identity is read here; the request body is the only input to the manager.
            var orders = new OrdersManage();
            return orders.PriorityDeliveringDay(value);
        }
    }
}
