/*
 * Exposes SyncOrdersManage for order syncing: fetching orders for an account, posting orders,
 * marking a sync as finished and reading waiting messages. Web API chooses among the Get overloads
 * by which parameter names appear in the query.
 */
using Mellatec.Web.Http;
using Mellatec.Api.Response;
using Mellatec.Api.Request.Orders;
using PelbeRex.OrdersApi.Core;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    public class SyncOrdersController : MellatecApiController
    {
        public PurchaseOrdersGetResponse Get(string account_Name, string syncid = "")
        {
            return SyncOrdersManage.GetSyncOrders(account_Name, syncid);
        }

        public string Post([System.Web.Http.FromBodyAttribute] SyncPurchaseOrderRequest value)
        {
            return SyncOrdersManage.SyncOrders(value);
        }

        /// <summary>
        /// 修改为同步完成
        /// </summary>
        /// <param name="syncid"></param>
        /// <param name="finish"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Get(string syncid, string finish, string str)
        {
            // Web API picks this overload when syncid, finish and str are all in the query; only
            // syncid is read, and the reply is always an empty string.
            SyncOrdersManage.SyncFinish(syncid);

            return "";
        }

        public string Get(string getmsg)
        {
            return SyncOrdersManage.GetWaitSyncMsg();
        }
    }


}
