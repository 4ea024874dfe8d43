/*
 * Saves an order sync trace by passing the posted body straight to the static
 * SyncOrdersManage.AddOrderSync and returning its string result. No sign check or customer lookup
 * runs first.
 */
using PelbeRex.OrdersApi.Core;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 1688订单同步情况
    /// </summary>
    public class OrderSyncTracesController : MellatecApiController
    {
        /// <summary>
        /// 保存订单同步情况
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string Post([FromBody] OrderSyncTracesRequest value)
        {
            return SyncOrdersManage.AddOrderSync(value);
        }
    }
}
