/*
 * Runs as a scheduled background job that turns transfer-package stock-ins still waiting in
 * TempStockInOrders into stock-out orders. The constructor reads the run window and interval from
 * the 转运包裹出库 worker setting, or falls back to 08:00 to 17:00 and 600. Run opens one ErpEntities
 * context and skips customers listed by GetTranspackageCodeList. Packages with DeliveryTypeId 1
 * get one 转运包裹 stock-out order straight away. Other packages wait until every package sharing
 * their CombinedShippingIdentifier has arrived, then get one 直接出库 order per source warehouse.
 * Changes are saved item by item, and a failing item has its pending changes discarded before the
 * loop moves on.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using System.ComponentModel;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
using CustomerBasicSetting = Mellatec.Api.Domain.CustomerBasicSetting;
using Location = Mellatec.Data.SqlClient.Db.Location;
using StockOutStatuTypes = Mellatec.Api.Enums.StockOutStatus;
using TransportPackageStatuType = Mellatec.Api.Enums.TransportPackageStatus;
using PackageSourceType = Mellatec.Api.Enums.PackageSources;
using WarehouseIdType = Mellatec.Api.Enums.Warehouses;
using WorkServiceType = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 转运包裹出库（上一步是入库 入中国仓操作）
    /// </summary>
    public class AutoCreateStockOutOrderByTransportPackage : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        public AutoCreateStockOutOrderByTransportPackage()
        {
            int startHour = 8;
            int startMinute = 0;
            int startSecond = 0;
            int endHour = 17;
            int endMinute = 00;
            int endSecond = 0;


            // Default interval, used only when no worker setting is stored.
            int interval = 600;
            // When a setting exists, all seven values come from it together, so a stored setting
            // replaces the start time, the end time and the interval at once.
            AsyncWorkerSetting LocationParameter = PublicMethod.GetAsyncWorker((byte)WorkServiceType.转运包裹出库);
            if (LocationParameter != null)
            {
                startHour = LocationParameter.FromHour;
                startMinute = LocationParameter.FromMinute;
                startSecond = LocationParameter.FromSecond;
                endHour = LocationParameter.EndHour;
                endMinute = LocationParameter.EndMinute;
                endSecond = LocationParameter.EndSecond;
                interval = LocationParameter.Interval;
            }

            // Builds the window from hours, minutes and seconds; with the defaults, FromTime is
            // 08:00:00 and EndTime is 17:00:00.
            this.FromTime = new TimeSpan(startHour, startMinute, startSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);

            //10分钟
            this.IntevalSecondes = interval;
        }

        #region IBackgroundWorker成员


        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }
        /// <summary>
        /// Stays null until Run stores the worker it was given; the BackgroundWorker property
        /// returns this field.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return this._bw;
            }
        }

        public string Name
        {
            get { return "转运包裹出库"; }
        }

        /// <summary>
        /// Does one pass over the pending transfer-package stock-ins; every progress message goes
        /// through bw, which must support ReportProgress.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (var db = new ErpEntities())
                {
                    var CreateOrderService = Kernel.GetService<IOrderService>();
                    var warehouseService = Kernel.GetService<IStorageService>();

                    List<string> codeList = new List<string>();
                    // Customers returned here are excluded from the pass; an empty list means no
                    // customer is excluded.
                    List<CustomerBasicSetting> transpackageList = PublicMethod.GetTranspackageCodeList(db);
                    if (transpackageList.Count() > 0)
                        codeList = transpackageList.Select(p => p.CustomerCode).Distinct().ToList();

                    // The ternary makes an empty codeList match every customer; ToList loads the
                    // rows once, so rows deleted later in the loop stay in this in-memory list.
                    List<TempStockInOrder> stockInOrders = db.TempStockInOrders.Where(a => a.PackageSourceId == (int)PackageSourceType.转运包裹 && a.WarehouseId != (int)WarehouseIdType.BJServerOne_CN && (codeList.Count() > 0 ? !codeList.Contains(a.CustomerCode) : true)).ToList();
                    _bw.ReportProgress(1, string.Format("找到 {0} 个转运包裹入库单，系统正在出库...", stockInOrders.Count()));

                    if (stockInOrders.Count() > 0)
                    {
                        for (int i = 0; i < stockInOrders.Count(); i++)
                        {
                            var temp = stockInOrders[i];

                            var order = db.StockInOrders.FirstOrDefault(p => p.StockInOrderId == temp.StockInOrderId);

                            // Stock-ins tied to a car record but with no target warehouse are left
                            // for other handling.
                            if (order.CarRecordId != null && order.TargetWarehouseId == null) continue;

                            int warehouseId = order.WarehouseId;//仓库ID
                            // The target warehouse overrides the receiving one; WarehouseId 3 with
                            // TargetWarehouseId 7 gives 7.
                            if (order.TargetWarehouseId != null) warehouseId = (int)order.TargetWarehouseId;

                            // Integer percentage for progress; item 5 of 20 gives 25.
                            var reProgress = i * 100 / stockInOrders.Count();
                            #region 直接出库，合并发货的也是分开各自出库
                            // Skips stock-ins that already have a stock-out order, including ones
                            // given an order earlier in this same pass when another package of the
                            // same group was shipped, since the context tracks those changes.
                            if (!order.StockOutOrderId.HasValue && !codeList.Contains(order.CustomerCode))
                            {
                                if (order.ExpressOrder.PackageSourceId == (int)PackageSourceType.转运包裹)
                                {
                                    // A failure for one stock-in is caught below, so the loop
                                    // carries on with the next one.
                                    try
                                    {
                                        if (string.IsNullOrEmpty(order.CustomerCode)) continue;

                                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == order.CustomerCode);
                                        // Only a transport package that is not marked deleted
                                        // (DeletionStateCode 0) is used; without one the stock-in
                                        // is skipped.
                                        var tran = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == order.ExpressOrder.ExpressNo && p.DeletionStateCode == 0);
                                        if (tran == null) continue;
                                        StringBuilder sb = new StringBuilder();
                                        // DeliveryTypeId 1 ships this package alone; any other
                                        // value goes through the combined-shipping path.
                                        if (tran.DeliveryTypeId == 1)
                                        {
                                            tran.ChinaStockOutOn = DateTime.Now;
                                            tran.TransportPackageStatuId = (byte)TransportPackageStatuType.国内出库;
                                            int targetwarehouseId = tran.TargetWarehouseId;
                                            // The stock-out leaves from the stock-in's warehouse
                                            // and goes to the package's target warehouse, using
                                            // the package's address and receiver.
                                            var stockOut = warehouseService.CreateStockOutOrder(db, tran.CustomerCode, warehouseId, targetwarehouseId, tran.DistrictId, tran.Address, tran.PostalCode, tran.ReceiverName, tran.Mobile, tran.Phone, StockOutTypes.转运包裹);

                                            var express = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == tran.ExpressNo);
                                            // Takes every temp stock-in for this express order and
                                            // customer, not only the current one, so all pieces of
                                            // the package leave on one stock-out order.
                                            List<TempStockInOrder> tempList = db.TempStockInOrders.Where(p => p.ExpressOrderId == express.ExpressOrderId && p.CustomerCode == tran.CustomerCode).ToList();
                                            if (tempList.Count() > 0)
                                            {
                                                foreach (var tempStock in tempList)
                                                {
                                                    var stockIn = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == tempStock.StockInSerialNo);
                                                    // Pieces already marked 出库 are neither re-linked nor
                                                    // removed from the temp table.
                                                    if (stockIn.StockOutStatuId != (byte)StockOutStatuTypes.出库)
                                                    {
                                                        sb.Append(stockIn.StockInSerialNo + ",");//写日志
                                                        //包裹管理
                                                        stockIn.StockOutStatuId = (byte)StockOutStatuTypes.出库;
                                                        stockIn.StockOutOrderId = stockOut.StockOutOrderId;
                                                        stockIn.StockOutOn = DateTime.Now;
                                                        // The operator recorded on the stock-in is the
                                                        // current user from MellatecContext.
                                                        stockIn.StockOutById = MellatecContext.Current.User.UserId;
                                                        stockIn.StockOutByName = MellatecContext.Current.User.NativeName;
                                                        // Removing the temp row keeps the next run from
                                                        // selecting this stock-in again.
                                                        db.TempStockInOrders.DeleteObject(tempStock);
                                                    }
                                                }
                                            }

                                            // With nothing saved, the item is skipped without a
                                            // progress message.
                                            if (db.SaveChanges() <= 0) continue;
                                            _bw.ReportProgress(reProgress, string.Format("WareId:{0},转运包裹出库，这一组的客户代号：{1},入库单有：{2}", warehouseId, tran.CustomerCode, sb.ToString()));
                                        }
                                        else
                                        {
                                            // datalist pairs each unshipped stock-in with its
                                            // effective warehouse; expressList collects the
                                            // distinct express numbers found among the group's
                                            // stock-ins.
                                            List<TransportPackageStockInList> datalist = new List<TransportPackageStockInList>();
                                            List<string> expressList = new List<string>();
                                            // Without a combined-shipping identifier the package
                                            // is reported and skipped.
                                            if (tran.CombinedShippingIdentifier != null)
                                            {
                                                Guid mergeId = (Guid)tran.CombinedShippingIdentifier;
                                                // The group is every non-deleted package with the
                                                // same identifier and customer.
                                                var tranPackages = db.TransportPackages.Where(p => p.CombinedShippingIdentifier == mergeId && p.CustomerCode == tran.CustomerCode && p.DeletionStateCode == 0).ToList();
                                                if (tranPackages.Count() <= 0) continue;

                                                foreach (var transpackage in tranPackages)
                                                {
                                                    var express = db.ExpressOrders.FirstOrDefault(p => p.ExpressNo == transpackage.ExpressNo);
                                                    var tempStocks = db.TempStockInOrders.Where(p => p.ExpressOrderId == express.ExpressOrderId && p.CustomerCode == transpackage.CustomerCode).ToList();
                                                    foreach (var tempStock in tempStocks)
                                                    {
                                                        var stock = db.StockInOrders.FirstOrDefault(p => p.StockInOrderId == tempStock.StockInOrderId);
                                                        // Same car-record rule as at the top of the loop.
                                                        if (stock.CarRecordId != null && stock.TargetWarehouseId == null) continue;
                                                        // Only 未出库 stock-ins are queued, and each stock-in
                                                        // id only once.
                                                        if (stock.StockOutStatuId == (byte)StockOutStatuTypes.未出库 && datalist.FirstOrDefault(p => p.stockInId == stock.StockInOrderId) == null)
                                                        {
                                                            TransportPackageStockInList instock = new TransportPackageStockInList();
                                                            instock.warehouseId = stock.WarehouseId;
                                                            if (stock.TargetWarehouseId != null) instock.warehouseId = (int)stock.TargetWarehouseId;/// 直接入合单中转仓 ，测试出库
                                                            instock.stockInId = stock.StockInOrderId;
                                                            datalist.Add(instock);
                                                        }
                                                        // The express number is recorded whatever the
                                                        // stock-in's status, so it marks the package as
                                                        // arrived.
                                                        if (!expressList.Contains(stock.ExpressOrder.ExpressNo))
                                                            expressList.Add(stock.ExpressOrder.ExpressNo);
                                                    }
                                                }
                                                // The group ships only when every package has
                                                // arrived; with 3 packages in the group and
                                                // stock-ins for only 2 express numbers, 2 is not 3
                                                // and only an "未到齐" message is reported.
                                                if (tranPackages.Count() > 0 && tranPackages.Count() == expressList.Count())
                                                {
                                                    //更新状态
                                                    foreach (var transpackage in tranPackages)
                                                    {
                                                        transpackage.ChinaStockOutOn = DateTime.Now;
                                                        transpackage.TransportPackageStatuId = (byte)TransportPackageStatuType.国内出库;
                                                    }

                                                    int targetwarehouseId = tran.TargetWarehouseId;
                                                    if (datalist.Count() <= 0) continue;
                                                    // One stock-out order per distinct warehouse;
                                                    // warehouses 3, 3 and 7 give two orders.
                                                    var warehouseList = datalist.Select(p => p.warehouseId).Distinct().ToList();
                                                    if (warehouseList.Count() <= 0) continue;

                                                    foreach (var wareId in warehouseList)
                                                    {
                                                        var stockOut = warehouseService.CreateStockOutOrder(db, tran.CustomerCode, wareId, targetwarehouseId, tran.DistrictId, tran.Address, tran.PostalCode, tran.ReceiverName, tran.Mobile, tran.Phone, StockOutTypes.直接出库);
                                                        List<long> stockListIds = datalist.Where(p => p.warehouseId == wareId).Select(p => p.stockInId).Distinct().ToList();
                                                        if (stockListIds.Count > 0)
                                                        {
                                                            // Temp rows are reloaded by stock-in id and limited
                                                            // to the 转运包裹 source.
                                                            List<TempStockInOrder> stockTempList = db.TempStockInOrders.Where(a => stockListIds.Contains(a.StockInOrderId) && (a.PackageSourceId == (int)PackageSourceType.转运包裹)).ToList();
                                                            if (stockTempList.Count() > 0)
                                                            {
                                                                foreach (var tempStock in stockTempList)
                                                                {
                                                                    var stockIn = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == tempStock.StockInSerialNo);
                                                                    // sb is shared across warehouses, so each message
                                                                    // also lists the serial numbers of warehouses
                                                                    // handled before it.
                                                                    sb.Append(stockIn.StockInSerialNo + ",");//写日志
                                                                    stockIn.StockOutStatuId = (byte)StockOutStatuTypes.出库;
                                                                    stockIn.StockOutOrderId = stockOut.StockOutOrderId;
                                                                    stockIn.StockOutOn = DateTime.Now;
                                                                    stockIn.StockOutById = MellatecContext.Current.User.UserId;
                                                                    stockIn.StockOutByName = MellatecContext.Current.User.NativeName;
                                                                    db.TempStockInOrders.DeleteObject(tempStock);
                                                                }
                                                            }
                                                            // Saves once per warehouse, so a failure at a later
                                                            // warehouse leaves the earlier ones saved.
                                                            if (db.SaveChanges() > 0)
                                                            {
                                                                _bw.ReportProgress(reProgress, string.Format("WareId:{0},转运包裹出库，这一组的客户代号：{1},入库单有：{2}", wareId, tran.CustomerCode, sb.ToString()));
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                    _bw.ReportProgress(reProgress, string.Format("WareId:{0},序号：{1},包裹：{2},转运包裹未到齐", warehouseId, i, tran.ExpressNo));
                                            }
                                            else
                                            {
                                                _bw.ReportProgress(reProgress, string.Format("WareId:{0},序号：{1},包裹：{2},转运包裹客户未设置合并发货", warehouseId, i, tran.ExpressNo));
                                                continue;
                                            }
                                        }
                                    }
                                    catch (Exception emp)
                                    {
                                        _bw.ReportProgress(reProgress, string.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, emp.Message));
                                        Mellatec.Trace.ServerSide.Instance.Info(string.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, emp.Message));
                                        // Drops the failed item's pending edits so the next item's
                                        // SaveChanges does not write them.
                                        db.DiscardChanges();
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure outside the per-item handling ends the whole pass and is rethrown,
                // with the original exception kept as the inner exception.
                throw new Exception(string.Format("失败原因：{0}", ex.Message), ex);
            }

        }
        #endregion
    }

    /// <summary>
    /// Pairs an effective warehouse id with a stock-in id; the combined-shipping path groups these
    /// by warehouse to build one stock-out order each.
    /// </summary>
    [Serializable]
    public class TransportPackageStockInList
    {
        public int warehouseId { get; set; }

        public long stockInId { get; set; }
    }
}
