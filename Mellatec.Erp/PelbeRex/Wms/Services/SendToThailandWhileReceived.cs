/*
 * Creates stock-out orders for Bangkok stock that is waiting to go out. Run collects the distinct
 * customer order numbers of pending, normal stock-in records in area-type locations that have no
 * stock-out order yet. For each order whose customer uses the automatic stock-out mode, it asks
 * IStorageService for a stock-out order, by combined shipping identifier when the order has one
 * and otherwise by the order's UniqueId. The schedule properties give a window from 15:00 to
 * 16:00.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mellatec.Api;
using Mellatec.Wms.Contracts;
using System.ComponentModel;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Wms.Services
{
    public class SendToThailandWhileReceived : IAsyncWorker
    {
        IStorageService _storageService = Mellatec.Kernel.GetService<IStorageService>();
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "货到出库"; }
        }

        public void Run(BackgroundWorker bw)
        {
            // Stored so that the BackgroundWorker property returns the worker of the current run
            // and progress is reported through it.
            _bw = bw;
            using (var db = new ErpEntities())
            {
                var query = db.StockInOrders.Where(a =>
                   a.StockOutStatuId == (int)Mellatec.Api.Enums.StockOutStatus.Pending &&
                   a.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal &&
                   a.IsNormalStockOut && a.StorageLocation.LocationTypeId == (int)PelbeRex.Wms.Enums.LocationType.Area &&
                    a.WarehouseId == (int)Mellatec.Api.Enums.Warehouses.BangKok &&
                    !String.IsNullOrEmpty(a.CustomerOrderNo)
                    && a.StockOutOrderId == null).Select(a => a.CustomerOrderNo).Distinct();
                List<string> lis = query.ToList();
                _bw.ReportProgress(1, String.Format("找到 {0} 个会员订单，现在来判断是否需要出库……", lis.Count));
                for (int i = 0; i < lis.Count; i++)
                {
                    string orderNo = lis[i];
                    // Integer percentage of orders already handled, e.g. i = 3 of 10 gives 30; the
                    // loop body never runs for an empty list, so this never divides by zero.
                    int progress = 100 * i / lis.Count;
                    var order = db.CustomerOrders.Include("Customer").FirstOrDefault(p => p.OrderNo == orderNo);
                    // A missing order is reported and skipped, so the remaining orders are still
                    // processed in this run.
                    if (order == null) { _bw.ReportProgress(progress, String.Format("{0} 不存在会员订单号", orderNo)); continue; }
                    // Customers with any other stock-out mode are skipped without a progress
                    // message.
                    if (order.Customer.NativeStockOutModeId == (int)Mellatec.Api.Enums.StockOutMode.Auto)
                    {
                        _bw.ReportProgress(progress, String.Format("{0} 因为客户 {1} 的出货模式是 {2}，所以出货。", orderNo, order.CustomerCode, Mellatec.Api.Enums.StockOutMode.Auto));
                        // The call is made once per listed order, even when several listed orders
                        // share one combined shipping identifier.
                        if (order.CombinedShippingIdentifier.HasValue)
                        {
                            _storageService.CreateStockOutOrderByCombinedShippingIdentifier(order.CombinedShippingIdentifier.Value, Mellatec.Api.Enums.StockOutTypes.Other);
                        }
                        else
                        {
                            _storageService.CreateStockOutOrder(order.UniqueId, Mellatec.Api.Enums.StockOutTypes.Other);
                        }
                    }
                }
            }
         
                
        }

        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(16, 00, 00);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(15, 0, 0);
            }
        }
        /// <summary>
        /// 2个小时跑一次
        /// </summary>
        public int IntevalSecondes
        {
            get { return 7200; }
        }
    }
}
