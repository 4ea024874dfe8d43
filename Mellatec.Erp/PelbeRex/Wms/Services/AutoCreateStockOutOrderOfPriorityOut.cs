/*
 * Inside a time window read from schedule record 5, this background worker runs the WMS stored
 * procedure GetCustomerOrderArriveStockOutByOrderItem with no arguments. Each returned row gives a
 * customer order number and a warehouse id. For each row, the worker collects the stock-in unique
 * ids of the matching temporary stock-in orders and asks the storage service to create one
 * QuickSend stock-out order from them.
 */
using PelbeRex.Wms.Core;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 会员订单有优先出的货物
    /// </summary>
    public  class AutoCreateStockOutOrderOfPriorityOut : IAsyncWorker
    {
        /// <summary>
        /// 
        /// </summary>
        public AutoCreateStockOutOrderOfPriorityOut()
        {
            // 所有要跑的服务时间集中到一个class里面
            #region 根据时间去跑
            int fromHour = 16, fromMinute = 50, fromSecod = 0;
            // Defaults used when schedule record 5 is missing: from 16:50:00 to 17:00:00,
            // repeating every 3600 seconds.
            int endHour = 17, endMinute = 0, endSec = 0;
            int interval = 3600;
            // When the record exists, all of its fields override the defaults.
            var r = PublicMethod.GetAsyncWorker(5);
            if (r != null)
            {
                fromHour = r.FromHour;
                fromMinute = r.FromMinute;
                fromSecod = r.FromSecond;

                endHour = r.EndHour;
                endMinute = r.EndMinute;
                endSec = r.EndSecond;
                interval = r.Interval;
            } 

            this.FromTime = new TimeSpan(fromHour, fromMinute, fromSecod);
            this.EndTime = new TimeSpan(endHour, endMinute, endSec);
            this.IntevalSecondes = interval;
            #endregion
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Name
        {
            get
            {
                return "货到即发";
            }
        }

        /// <summary>
        /// Set by Run and returned by the BackgroundWorker property. It is null before the first
        /// run.
        /// </summary>
        private BackgroundWorker _bw;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            // The storage service is resolved once per run and reused for every row.
            var wmsService = Kernel.GetService<IStorageService>();

            using (var dc = new ErpEntities())
            {
                // An empty parameter array, because the procedure is called without arguments.
                SqlParameter[] parameters = new SqlParameter[] { };
                var data = DB.GetData(DB.DataBase.MellatecWms, "dbo.GetCustomerOrderArriveStockOutByOrderItem", parameters);
                // The count is reported before the check below, so a run that finds no rows still
                // reports 0.
                _bw.ReportProgress(1, string.Format("找到 {0} 个会员订单，需要进入货到即发的流程", data.Rows.Count));
                if (data.Rows.Count > 0)
                {
                    foreach (DataRowView rowView in data.DefaultView)
                    {
                        // Rows with an empty order number are skipped.
                        var orderNo = rowView["CustomerOrderNo"].ToString();

                        if (!string.IsNullOrEmpty(orderNo))
                        {
                            // 找到整单的入库单组合
                            var wareId = int.Parse(rowView["WarehouseId"].ToString());

                            // Temporary stock-in orders must match both the order number and the
                            // row's warehouse as their target.
                            var uniqueIds = dc.TempStockInOrders.Where(a => a.CustomerOrderNo == orderNo && a.TargetWarehouseId == wareId).Select(a => a.StockInOrderUniqueId).ToList();

                            // No stock-out order is requested when nothing matches.
                            if (uniqueIds.Count() > 0)
                            {
                                wmsService.CreateStockOutOrder(uniqueIds, null, null, StockOutTypes.QuickSend);
                            }
                        }
                    }
                }
            }
        }
    }
}
