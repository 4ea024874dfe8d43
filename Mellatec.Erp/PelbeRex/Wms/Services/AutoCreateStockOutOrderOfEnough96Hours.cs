/*
 * Forces stock-out for customer orders that a stored procedure returns, creating one stock-out
 * order per customer order. The constructor sets FromTime, EndTime and IntevalSecondes to 14:00,
 * 14:30 and 7200 seconds, replaced when PublicMethod.GetAsyncWorker(13) returns a setting. Run
 * calls dbo.GetLodaCustomerOrderTimeOutList and, for each row, resolves the customer order and
 * gathers its open stock-in orders in the row's warehouse. It marks their TempStockInOrder rows
 * for deletion and passes the ids to IStorageService.CreateStockOutOrder. Failures are reported
 * per row through the BackgroundWorker, so one bad order does not stop the rows after it.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
    public class AutoCreateStockOutOrderOfEnough96Hours : IAsyncWorker
    {
        BackgroundWorker _bw;

        public AutoCreateStockOutOrderOfEnough96Hours()
        {
            int fromHour = 14;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 14;
            int endMinute = 30;
            int endSecond = 0;
            int inteval = 7200;
            // A non-null setting replaces all seven values together, the interval included; there
            // is no per-field fallback to the defaults.
            AsyncWorkerSetting asyncWorkerSetting = PublicMethod.GetAsyncWorker(13);
            if (asyncWorkerSetting != null)
            {
                fromHour = asyncWorkerSetting.FromHour;
                fromMinute = asyncWorkerSetting.FromMinute;
                fromSecond = asyncWorkerSetting.FromSecond;
                endHour = asyncWorkerSetting.EndHour;
                endMinute = asyncWorkerSetting.EndMinute;
                endSecond = asyncWorkerSetting.EndSecond;
                inteval = asyncWorkerSetting.Interval;
            }
            this.FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = inteval;
        }

        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return this._bw;
            }
        }

        public string Description
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string GroupName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string Name
        {
            get
            {
                return "LODA订单N天强制出库";
            }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            this._bw = bw;
            try
            {
                using (ErpEntities entites = new ErpEntities())
                {
                    IOrderService orderService = Kernel.GetService<IOrderService>();
                    IStorageService storageService = Kernel.GetService<IStorageService>();
                    // The stored procedure is asked for warehouse 5, but the stock-in query below
                    // filters by the WarehouseId that each returned row carries.
                    int warehouseId = 5;
                    SqlParameter[] param = new[]
                    {
                    new SqlParameter("@WarehouseId", warehouseId),
                    };

                    DataTable dt = DB.GetData(DB.DataBase.OLTP, "dbo.GetLodaCustomerOrderTimeOutList", param);
                    foreach (DataRowView item in dt.DefaultView)
                    {
                        // Per-row try: a missing or non-numeric WarehouseId makes int.Parse throw.
                        // The catch reports that failure with the order number and moves on to the
                        // next row.
                        try
                        {
                            string orderNo = item["OrderNo"].ToString();
                            var currentWareId = int.Parse(item["WarehouseId"].ToString());
                            CustomerOrder customerOrder = entites.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                            if (customerOrder == null)
                            {
                                continue;
                            }
                            // Progress values in this loop are the fixed markers 1 and 50, not a
                            // share of the rows processed.
                            _bw.ReportProgress(1, string.Format("订单号：{0}强制出库，系统正在出库...", orderNo));
                            // Unlike the 72-hour worker, this query has no age or storage-location
                            // filter. Instead it requires DeletionStateCode 0 and a
                            // TargetWarehouseId equal to the row's warehouse.
                            List<StockInOrder> stockInOrders = entites.StockInOrders.Where(a => a.DeletionStateCode == 0 && a.StockOutStatuId == 5 && a.StockOutOrderId == null && a.TargetWarehouseId == currentWareId && a.CustomerOrderNo == orderNo).ToList();
                            if (stockInOrders.Count() > 0)
                            {
                                var ids = new List<Guid>();
                                StringBuilder l_expressno = new StringBuilder();
                                if (stockInOrders.Count() > 0)
                                {
                                    foreach (var order in stockInOrders)
                                    {
                                        if (order.StockOutOrderId == null && order.StockOutStatuId == 5)
                                        {
                                            if (!ids.Contains(order.UniqueId))
                                            {
                                                ids.Add(order.UniqueId);
                                            }
                                            // The TempStockInOrder is looked up by serial number
                                            // and skipped when absent; DeleteObject only marks it
                                            // for deletion in this context.
                                            TempStockInOrder tempStockInOrder = entites.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == order.StockInSerialNo);
                                            if (tempStockInOrder != null)
                                            {
                                                entites.TempStockInOrders.DeleteObject(tempStockInOrder);
                                            }
                                            // Every serial number, the first included, is preceded
                                            // by a full-width comma, so orders S1 and S2 give
                                            // ，S1，S2.
                                            l_expressno.Append("，" + order.StockInSerialNo);
                                        }

                                    }
                                }
                                if (ids.Count() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("这一组出库的入库单号有：{0}", l_expressno.ToString()));
                                    // Passes the row's warehouse id and the customer order's
                                    // OrderId together with the time-out stock-out type.
                                    storageService.CreateStockOutOrder(ids, currentWareId, customerOrder.OrderId, StockOutTypes.LODAN_TIME_OUT_STOCK_OUT_ORDER);
                                }
                            }
                        }
                        catch (Exception CaughtExceptione)
                        {
                            _bw.ReportProgress(1, string.Format("订单号：{0}强制出库失败，失败原因：{1}", item["OrderNo"].ToString(), CaughtExceptione.Message));
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                // Covers failures outside the row loop, such as the stored procedure call. It logs
                // them as fatal and reports them, and does not rethrow.
                Mellatec.Trace.ServerSide.Instance.Fatal("强制出库异常", ex1);
                _bw.ReportProgress(1, string.Format("强制出库异常，请检查：{0}", ex1.Message));
            }
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }
    }
}
