/*
 * Runs as a scheduled worker that ships out stock-ins grouped by customer order. A stored
 * procedure lists customer order numbers with their warehouses. For each order found in the
 * database, the matching stock-ins are gathered and passed as one batch to the storage service,
 * which creates the stock-out order. The constructor sets the daily time window and interval,
 * taking them from a stored setting when one exists. Progress goes to the BackgroundWorker handed
 * to Run, and any exception ends the run and reaches the caller.
 */
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec.Services.Contracts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Utilities;
using Mellatec.Api.Enums;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using DeletionStateCodes = Mellatec.Api.DeletionStateCode;
using StockStatuses = Mellatec.Api.Enums.StockOutStatus;
using AsyncWorkerTypes = Mellatec.Api.Enums.AsyncWorkerType;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
   /// <summary>
    /// 乐达转运单
    /// 定时任务
    /// </summary>
    public class AutoCreateStockOutOrderByBrandOrder:IAsyncWorker
    {

        /// <summary>
        /// Set at the start of Run and null before the first run, so BackgroundWorker returns null
        /// until Run has been called.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// Defaults of 12:00 to 12:10 every 3600 seconds apply only when no stored setting exists.
        /// </summary>
        public AutoCreateStockOutOrderByBrandOrder()
        {
            var fromhour = 12;
            var frommin = 00;
            var fromsec = 0;
            var endhour = 12;
            var endmin = 10;
            var endsec = 0;
            var interal = 3600;
            // The setting is read only here, at construction; after that the window and interval
            // change only through the property setters.
            var set = PublicMethod.GetAsyncWorker((byte)AsyncWorkerTypes.乐达发货);
            if (set != null)
            {
                fromhour = set.FromHour;
                frommin = set.FromMinute;
                fromsec = set.FromSecond;
                endhour = set.EndHour;
                endmin = set.EndMinute;
                endsec = set.EndSecond;
                interal = set.Interval;
            }

            FromTime = new TimeSpan(fromhour, frommin, fromsec);

            EndTime = new TimeSpan(endhour, endmin, endsec);

            IntevalSecondes = interal;
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get
            {
                return "tpStockOut";
            }
        }

        public string Name
        {
            get
            {
                return "每日乐达空运出单";
            }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                // One context serves every lookup in the run; the storage service call below
                // receives only stock-in ids, not this context.
                using (ErpEntities db = new ErpEntities())
                {
                    IStorageService service = Kernel.GetService<IStorageService>();
                    SqlParameter[] parameters = new SqlParameter[] { };
                    // Rows name customer orders and warehouses whose stock-ins are to be shipped
                    // out by order number.
                    DataTable dt = DB.GetData(DB.DataBase.MasterInGxWmsBase, "dbo.GetStockInOrderNoSpecFreightType", parameters);
                    // Level 1 is used for the count and per-order messages, level 50 for the list
                    // of serial numbers that go out.
                    _bw.ReportProgress(1, string.Format("空运单：{0} 个", dt.Rows.Count));
                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        string orderNo = dr["CustomerOrderNo"].ToString();
                        // The direct cast needs WarehouseId to come back as an int column; any
                        // other type throws and, with no per-row catch, ends the whole run.
                        int wareId = (int)dr["WarehouseId"];
                        // Rows whose order number is not found in CustomerOrders are skipped
                        // without any message.
                        CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                        if (order != null)
                        {
                            _bw.ReportProgress(1, string.Format("仓库：{0}，订单号：{1}强制出库，系统正在出库...", wareId, orderNo));
                            // Only normal, quality-checked, not-yet-assigned stock-ins with
                            // freight type "CE" in the given warehouse are taken.
                            var list = db.StockInOrders.Where(a => a.DeletionStateCode == (byte)DeletionStateCodes.Normal
                                                                       && a.CustomerOrderNo == order.OrderNo
                                                                       && a.StockOutStatuId == (byte)StockStatuses.质检完成
                                                                       && !a.StockOutOrderId.HasValue
                                                                       && a.WarehouseId==wareId
                                                                       && a.TransnationalFreightTypes== "CE").ToList();
                            // An order with no matching stock-ins produces no stock-out and no
                            // message beyond the one above.
                            if (list.Count() > 0)
                            {
                                List<Guid> stockin_uniqueIds = new List<Guid>();
                                StringBuilder sb = new StringBuilder();
                                if (list.Count() > 0)
                                {
                                    foreach (StockInOrder order2 in list)
                                    {
                                        // This repeats the query filter, so every listed stock-in
                                        // passes; the list of ids is kept free of duplicates.
                                        if (order2.StockOutOrderId == null && order2.StockOutStatuId == (int)StockStatuses.质检完成)
                                        {
                                            if (!stockin_uniqueIds.Contains(order2.UniqueId))
                                            {
                                                stockin_uniqueIds.Add(order2.UniqueId);
                                            }
                                            // Each serial number is prefixed by a full-width
                                            // comma, so the reported text begins with one, for
                                            // example "，A，B".
                                            sb.Append("，" + order2.StockInSerialNo);
                                        }
                                    }
                                }
                                if (stockin_uniqueIds.Count() > 0)
                                {
                                    _bw.ReportProgress(50, string.Format("这一组出库的入库单号有：{0}", sb.ToString()));
                                    // One stock-out order per customer order; the storage service
                                    // creates the order and links the stock-ins.
                                    service.CreateStockOutOrder(stockin_uniqueIds, null, null, StockOutTypes.订单号出库);
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
      
    }
}
