/*
 * Runs the sync of finance stock-out warehouse and courier data through PopParcelManage under a
 * process-wide lock. It replies empty on success, or with an error reply.
 */
using System;
using PelbeRex.OrdersApi.Core.EndParcel;
using Mellatec;
using Mellatec.Api.Response.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers.EndParcel
{
    public class SyncPopFinanceStockOutController : MellatecApiController
    {
        /// <summary>
        /// Static, so every request to this controller shares it. A second call that arrives
        /// mid-sync waits for the first to finish and then runs the sync again.
        /// </summary>
        private static readonly object obj = new object();

        /// <summary>
        /// 同步财务出库仓库和快递公司信息
        /// </summary>
        public MellatecResponse Post()
        {
            lock (obj)
            {
                try
                {
                    var endParcelManage = new PopParcelManage();
                    endParcelManage.SyncFinanceStockOutOrderInfo();
                    return new NullResponse();
                }
                catch (Mellatec.MellatecException exception)
                {
                    return ApiUtils.FollowException<NullResponse>(exception);
                }
                catch (Exception exception)
                {
                    return ApiUtils.FollowException<NullResponse>(exception);
                }
            }
        }

    }
}
