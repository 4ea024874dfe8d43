/*
 * Reads rebate data through SyncOrdersManage. It returns a page of rebate records by page size,
 * optionally continuing from an order index, or an Ali URL looked up by an outid.
 */
using PelbeRex.OrdersApi.Core;
using System.Data.SqlClient;
using Mellatec.Api.Response;

using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    public class TaobaoRebateController : MellatecApiController
    {
        /// <summary>
        /// 已按回扣码获取
        /// </summary>
        /// <returns></returns>
        public SyncTaobaoRebateGetResponse Get(int pagesize)
        {
            return SyncOrdersManage.GetTaobaoRebateList(pagesize);
        }

        /// <summary>
        /// 带参数的调用
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="order_index"></param>
        /// <returns></returns>
        public SyncTaobaoRebateGetResponse Get(int pagesize, string order_index)
        {
            // Web API selects this overload when order_index is in the query alongside pagesize;
            // without it, the single-parameter Get is used.
            return SyncOrdersManage.GetTaobaoRebateListByNew(pagesize, order_index);
        }

        public string Get(string outid)
        {
           return SyncOrdersManage.GetAliUrl(outid);

        }
    }
}
