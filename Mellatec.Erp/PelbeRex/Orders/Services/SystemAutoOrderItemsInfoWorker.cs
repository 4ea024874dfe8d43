/*
 * Finds orders waiting to be synced for one worker index and sends each order to a sync method
 * chosen by the order's source. Run keeps the BackgroundWorker it is given, calls the stored
 * procedure, maps its rows to orders, and then loops over them while reporting progress between 1
 * and 100. An error on a single order is logged and the loop moves on. Any other error ends the
 * run with one log entry, and nothing is rethrown.
 */
using PelbeRex.Orders.Core;
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Data;
using Mellatec.Utilities.Helpers;
using OrderSources = PelbeRex.OrdersApi.Core.OrderSourceEnum;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// The schedule properties return fixed values: a window from 00:01:00 to 23:59:59 and an
    /// interval of 180 seconds.
    /// </summary>
    public class SystemAutoOrderItemsInfoWorker : IAsyncWorker
    {
        /// <summary>
        /// This is null until Run is called, so BackgroundWorker returns null before the first run.
        /// </summary>
        private BackgroundWorker _bw;

        private int _index;

        public SystemAutoOrderItemsInfoWorker(int index)
        {
            _index = index;
        }
        public BackgroundWorker BackgroundWorker => _bw;

        public string Description => Name;

        public TimeSpan EndTime => new TimeSpan(23, 59, 59);

        public TimeSpan FromTime => new TimeSpan(0, 1, 0);

        public string GroupName => "tpSysTaobaoItems";

        public int IntevalSecondes => 180;

        public string Name => string.Format("订单处理(尾号：{0})", _index);

        /// <summary>
        /// The outer catch logs failures that happen outside the per-order handling, such as the
        /// query itself failing, and Run then returns normally.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            try
            {
                _bw = bw;

                _bw.ReportProgress(1, "订单处理启动成功，版本1.1");
                _bw.ReportProgress(5, "查找等待处理的订单");

                var dtTaobaoItems = new DataTable();

                var parameters = new System.Data.SqlClient.SqlParameter[]{
                        new System.Data.SqlClient.SqlParameter("@Index", _index)                         
                     }; 
                // Only the first result table of the procedure is read.
                dtTaobaoItems = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase._caltalix_MellatecSupplyChain, "[dbo].[GetSyncOrders]", parameters).Tables[0];
                 
                _bw.ReportProgress(15, "等待处理的订单：" + dtTaobaoItems.Rows.Count.ToString());

                // With no pending orders, the run ends after reporting a count of zero.
                if (dtTaobaoItems.Rows.Count == 0)
                {
                    return;
                }
                 
                
                // Each row becomes a CustomerOrder, and the loop reads its OrderNo, OrderId and
                // CustomerOrderSourceId.
                var orders = dtTaobaoItems.ToModelList<Mellatec.Data.SqlClient.CustomerOrder>(); 
                var total = orders.Count;

                // One sync object, built with this worker, is reused for every order.
                var orderItemSync = new PelbeRex.Orders.Core.淘宝订单同步.SyncOrderItemInfo(_bw);

                for (var i = 0; i < orders.Count; i++)
                {
                    // The loop never changes orders, so total minus orders.Count is zero and
                    // height is 85 for every order. With 4 orders, 85/4 is 21 by integer division,
                    // so each order reports a progress of 36.
                    var height = (total - orders.Count) == 0 ? 85 : (total - orders.Count) * 85;
                    var progress = 15 + (height / total);

                    var order = orders[i];
                    // A failure on one order is reported and logged with its order number, and the
                    // loop goes on to the next order.
                    try
                    {
                        _bw.ReportProgress(progress, string.Format("处理{0}个订单中的第{1}个，同步订单明细。订单号：{2}", total, i, orders[i].OrderNo));
                        // Orders from any source other than these three are passed over without a
                        // sync.
                        switch (order.CustomerOrderSourceId)
                        {
                            // Taobao, Personal and FenXiao orders each go to their own sync
                            // method, and the current progress value is passed along.
                            case (int)OrderSources.Taobao:
                                orderItemSync.SyncOrderItems(orders[i].OrderId, progress);
                                break;
                            case (int)OrderSources.Personal:
                                orderItemSync.SyncOrderItemsForMall(orders[i].OrderId, progress);
                                break;
                            case (int)OrderSources.FenXiao:
                                orderItemSync.SyncDistributionOrders(orders[i].OrderId, progress);
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        _bw.ReportProgress(progress, string.Format("处理程序出错：{0}", ex.Message));
                        Mellatec.Trace.ServerSide.Instance.Fatal("订单审核发生错误，订单号："+order.OrderNo, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Fatal("订单审核发生错误，", ex);
            }
        }
    }
}
