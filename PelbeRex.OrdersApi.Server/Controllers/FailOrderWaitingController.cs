/*
 * Retries a failed order by passing the request unchanged to OrdersManage.FailOrderWaiting and
 * returning its result. Apart from the auth filter there is no signature check, identity read or
 * exception handling here.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Response;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 订单失败重新再来
    /// </summary>
    [WebApiAuthFilter]
    public class FailOrderWaitingController : MellatecApiController
    {
        /// <summary>
        /// 订单失败重新再来
        /// </summary>
        /// <returns></returns>
        public CustomerOrderGetResponse Post([FromBody] FailOrderWaitingRequest value)
        {
            CustomerOrderGetResponse response = new CustomerOrderGetResponse();
            OrdersManage manage = new OrdersManage();
            return manage.FailOrderWaiting(value);
        }
    }
}
