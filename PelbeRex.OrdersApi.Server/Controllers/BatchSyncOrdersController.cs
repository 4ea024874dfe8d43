/*
 * Hands a batch of orders to SyncOrdersManage.BatchSyncOrders and returns nothing.
 */
using PelbeRex.OrdersApi.Core;
using System.Net.Http;
using System.Web.Http;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http; 

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 批量同步订单 
    /// </summary>
    public class BatchSyncOrdersController : MellatecApiController
    {
        /// <summary>
        ///批量同步订单
        /// </summary>
        /// <param name="value"></param>
        public void Post([FromBody] BatchSyncOrderRequest value)
        {
            // The body goes to the static manager as received, and any exception it throws is not
            // caught here.
            SyncOrdersManage.BatchSyncOrders(value); 
        }
    }
}
