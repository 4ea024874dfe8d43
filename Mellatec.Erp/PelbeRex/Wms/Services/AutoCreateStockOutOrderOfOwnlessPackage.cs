/*
 * Once a day, inside a time window read from schedule record 7, this background worker moves stock
 * out of warehouse 5 for stock-in orders whose customer code contains "备货". An order qualifies
 * only if it is not deleted, has a customer order number, has no stock-out order linked, still has
 * status NoStockHasOut, and has no detail line with quantity above 5. All qualifying orders share
 * one new internal-move stock-out order, addressed to warehouse 6. Each of them is marked as fully
 * shipped, and everything is written in a single SaveChanges on one context.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Localization;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using OrderPrintStatus = Mellatec.Api.Enums.PrintStatus;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using DeletionStates = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 把详情里的包材一次性全出掉
    /// </summary>
    public class AutoCreateStockOutOrderOfOwnlessPackage : IAsyncWorker
    {
        /// <summary>
        ///  
        /// </summary>
        public AutoCreateStockOutOrderOfOwnlessPackage()
        {
            // Defaults used when schedule record 7 is missing: a window from 16:00:00 to 16:10:00
            // that repeats every 3600 seconds.
            int fromHour = 16, fromMinute = 0, fromSecod = 0;
            int endHour = 16, endMinute = 10, endSec = 0;
            int interval = 3600;
            // When the record exists, every one of its fields replaces the matching default, so
            // the window and the interval then come only from the record.
            var r = PublicMethod.GetAsyncWorker(7);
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
        }

        /// <summary>
        /// Holds the worker passed to Run. It is null until Run is first called and is returned by
        /// the BackgroundWorker property.
        /// </summary>
        private BackgroundWorker _bw;
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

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

        public int IntevalSecondes { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public string Name
        {
            get
            {
                return "备货出库";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            // Stores the worker so that the BackgroundWorker property returns the one currently
            // running.
            _bw = bw;
            try
            {
                // The query, the new order and the status updates all go through this one context,
                // so they are committed together by the SaveChanges below.
                using (var dc = new ErpEntities())
                {
                    var orderService = Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                    var storageService = Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();

                    // These fixed warehouse ids are used as given: 5 is the source and 6 is the
                    // target of the stock-out order.
                    var WareHouseBridania = 5;
                    var targetWarehouseId = 6;

                    // 抓出来所有的备货出库的单
                    var orders = dc.StockInOrders.Where(a => a.DeletionStateCode == 0 && a.CustomerCode.Contains("备货") && !string.IsNullOrEmpty(a.CustomerOrderNo) && a.StockOutOrderId == null).ToList();
                    // 查出来没有不是包材，没有出库的单
                    if (orders.Count() > 0)
                    {
                        // Progress 1 reports how many candidate stock-in orders were found before
                        // any of them is checked further.
                        bw.ReportProgress(1, string.Format("找到 {0} 个入库单号，现在来进行出库...", orders.Count));
                        List<long> canCombineOrders = new List<long>();
                        for (int i = 0; i < orders.Count(); i++)
                        {
                            var ord = orders[i];
                            // Reloads the order by id so its stock-out status can be checked. Only
                            // orders with nothing shipped yet go on to the detail check.
                            var order = dc.StockInOrders.FirstOrDefault(p => p.StockInOrderId == ord.StockInOrderId);
                            if (order != null && order.StockOutStatuId == (byte)StockOutStatus.NoStockHasOut)
                            {
                                try
                                {
                                    // 卖品毕竟是少数
                                    if (dc.StockInOrderDetails.FirstOrDefault(p => p.StockInOrderId == order.StockInOrderId && p.Quantity > 5) == null)
                                    {
                                        // Guards against adding the same stock-in order id twice,
                                        // so each order is linked only once.
                                        if (!canCombineOrders.Contains(order.StockInOrderId))
                                            canCombineOrders.Add(order.StockInOrderId);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed detail lookup is only reported, and the loop moves
                                    // on to the next order. The percentage is i*100/count in
                                    // integer math; for example, i=3 of 10 orders gives 30.
                                    bw.ReportProgress(i * 100 / orders.Count(), string.Format("入库单号：{0},失败：{1}", order.StockInSerialNo, ex.Message));
                                }

                            }
                        }
                        // When no order qualifies, nothing is created or saved.
                        if (canCombineOrders.Count() > 0)
                        {
                            bw.ReportProgress(50, string.Format("找到 {0} 可以合并出库的备货单，现在来进行出库...", canCombineOrders.Count));
                            #region 找到目标仓库的地址放入到出库单
                            // The target warehouse supplies the district, address, postal code,
                            // name and phones for the new order. If it is missing, the run returns
                            // before anything is added to the context, so nothing is written.
                            var wh = dc.Warehouses.FirstOrDefault(p => p.WarehouseId == targetWarehouseId);

                            if (wh == null)
                            {
                                bw.ReportProgress(52, string.Format("未找到仓库的信息"));
                                return;
                            }
                            #endregion

                            // The id comes from a random number and the serial number from the
                            // StockOutOrders sequence. The order starts unboxed, unprinted and in
                            // package mode, and is stamped with the current user as creator and
                            // modifier.
                            var newStockOutOrder = new StockOutOrder()
                            {
                                StockOutOrderId = RandomHelper.GetRandomNumber(),
                                StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.MellatecErp),
                                WarehouseId = WareHouseBridania,
                                InStockStatusId = (byte)InStockStatus.GoOutOrder,
                                TargetWarehouseId = targetWarehouseId,
                                DistrictId = wh.DistrictId,
                                BoxUpStatuId = (byte)BoxUpStatus.UnBoxedUp,
                                PrintStatusId = (byte)OrderPrintStatus.UnPrinted, // 系统生成时，待打印
                                StockOutModeId = (byte)StockOutMode.Package,
                                Address = wh.Address,
                                Postalcode = wh.Postalcode,
                                ReceiverName = wh.WareHouseName,
                                Mobile = wh.Mobile,
                                Phone = wh.Tel,
                                StockOutTypeId = (byte)StockOutTypes.InternalMove,
                                CreatedOn = DateTime.Now,
                                CreatedById = MellatecContext.Current.User.UserId,
                                CreatedByName = MellatecContext.Current.User.NativeName,
                                ModifiedOn = DateTime.Now,
                                ModifiedById = MellatecContext.Current.User.UserId,
                                ModifiedByName = MellatecContext.Current.User.NativeName,
                                DeletionStateCode = (byte)DeletionStates.Normal,
                                UniqueId = Guid.NewGuid(),
                                IsAssign = true
                            };
                            // The order is only queued here. It is inserted together with the
                            // stock-in order updates at SaveChanges.
                            dc.StockOutOrders.AddObject(newStockOutOrder);
                            // Collects each linked serial number followed by a comma, for example
                            // "A1,A2,", for the final progress message.
                            string printlog = "";
                            foreach (var id in canCombineOrders)
                            {
                                // Each collected order is linked to the new stock-out order,
                                // marked AllStockHasOut, and stamped with the current time and
                                // user. An id whose order is no longer found is skipped.
                                var order = dc.StockInOrders.FirstOrDefault(p => p.StockInOrderId == id);
                                if (order != null)
                                {
                                    order.StockOutStatuId = (byte)StockOutStatus.AllStockHasOut;
                                    order.StockOutOrderId = newStockOutOrder.StockOutOrderId;
                                    order.StockOutOn = DateTime.Now;
                                    order.StockOutById = MellatecContext.Current.User.UserId;
                                    order.StockOutByName = MellatecContext.Current.User.NativeName;
                                    printlog += (order.StockInSerialNo + ",");
                                }
                            }

                            // SaveChanges returns the number of written entries, and the message
                            // is reported only when that number is above zero. The progress value
                            // is 100/orders.Count in integer math; for example, 4 candidate orders
                            // gives 25.
                            if (dc.SaveChanges() > 0)
                            {
                                bw.ReportProgress(100 / orders.Count(), string.Format("这一组出库的入库单号有：{0}", printlog));
                            }
                        }
                    }

                }
            }
            catch (Exception ere)
            {
                // Any exception from the run is passed on to the caller.
                throw ere;
            }


        }
    }
}
