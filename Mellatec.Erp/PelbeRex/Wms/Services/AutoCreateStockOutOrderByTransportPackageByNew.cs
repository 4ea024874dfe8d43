/*
 * Runs as a scheduled async worker that turns transported parcels whose goods have arrived into
 * stock-out orders. The constructor loads a daily time window and an interval from the worker
 * configuration, and falls back to 08:00–17:00 and 600 when there is none. Run calls a stored
 * procedure for candidate stock-in serial numbers and loads each stock-in order through one shared
 * Db context. For each qualifying order it takes one of three paths: a direct transport stock-out,
 * a single-package transport stock-out, or a combined-shipping stock-out that waits until every
 * package in its merge group has stock-ins. Each path creates stock-out orders through
 * IStorageService, gives the linked stock-ins and transport packages the 已出库 status, deletes
 * matching TempStockInOrders rows, saves, and reports progress through the BackgroundWorker handed
 * to Run.
 */
using StockOutStatusEnum = Mellatec.Api.Enums.StockOutStatus;
using TransportPackageStatusEnum = Mellatec.Api.Enums.TransportPackageStatus;
using AsyncWorkers = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using Mellatec;
    using Mellatec.Server.Services;
    using Mellatec.Data.SqlClient;
    using Mellatec.Trace.ServerSide;
    using Mellatec.Data;
    using System.Data.SqlClient;
    using System.Data;
    using System.Transactions;
    using PelbeRex.Wms.Core;
    using Newtonsoft.Json;
    using Mellatec.Api.Enums;
    using System.Data.Entity;
    using Mellatec.Data.Passport.SqlClient;

    /// <summary>
    /// 转运到齐
    /// </summary>
    public class AutoCreateStockOutOrderByTransportPackageByNew : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Set only when Run starts, so the BackgroundWorker property returns null before the first
        /// run; every progress report in Run goes through this field.
        /// </summary>
        private BackgroundWorker _bw;

        public AutoCreateStockOutOrderByTransportPackageByNew()
        {
            // Default schedule, used only when no worker configuration row is found below.
            int hour = 8, minute = 00, second = 00;
            int endHour = 17, endMinute = 00, endSecond = 00;
            int inteval = 600;
            // Looks up this worker's stored schedule by the 转运到齐 worker type; if it returns null,
            // the literals above stay in effect, giving 08:00:00 to 17:00:00 with an interval of
            // 600.
            var get = PublicMethod.GetAsyncWorker((byte)AsyncWorkers.转运到齐);
            if (get != null)
            {
                hour = get.FromHour;
                minute = get.FromMinute;
                second = get.FromSecond;
                endHour = get.EndHour;
                endMinute = get.EndMinute;
                endSecond = get.EndSecond;
                inteval = get.Interval;
            }
            // Hours above 23 produce spans longer than a day rather than an error; for example,
            // new TimeSpan(25, 0, 0) becomes 1.01:00:00.
            this.FromTime = new TimeSpan(hour, minute, second);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = inteval;
        }

        /// <summary>
        /// The window and interval are only exposed here and are not read anywhere in this class,
        /// so the host that calls Run decides how they apply.
        /// </summary>
        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// Mirrors Name, so both report the same fixed text.
        /// </summary>
        public string Description
        {
            get { return Name; }
        }


        /// <summary>
        /// Fixed group key returned to the host; unlike the schedule, it is not loaded from the
        /// worker configuration.
        /// </summary>
        public string GroupName
        {
            get { return "tpStockOut"; }
        }


        /// <summary>
        /// The same text as the worker type member used in the constructor to load the schedule.
        /// </summary>
        public string Name
        {
            get { return "转运到齐"; }
        }

        /// <summary>
        /// Processes one batch synchronously on the calling thread. It returns once every row from
        /// the stored procedure is handled, or when an exception escapes the per-order handling.
        /// The worker passed in must have WorkerReportsProgress set, because
        /// BackgroundWorker.ReportProgress throws InvalidOperationException otherwise.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            // Stored before any work so that the loop and both catch blocks have a worker to
            // report through.
            _bw = bw;
            try
            {
                // One context serves the whole run; a failed order's unsaved changes are discarded,
                // so later saves do not write them.
                using (var db = new Db(Db.Location.LocalMaster))
                using (var pdb = new PassportEntities())
                {
                    Mellatec.B2B.Orders.Contracts.IOrderService orderService = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();

                    // CreateStockOutOrder on this service is always given the shared db, along
                    // with the origin and destination warehouses and the package's address and
                    // contacts.
                    Mellatec.Wms.Contracts.IStorageService oceanService = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();

                    // The stored procedure takes no arguments, so the candidate rows depend only
                    // on the database state at call time.
                    var param = new SqlParameter[]
                    {
                     
                    };
                    // Each returned row must carry a StockInSerialNo column; all other filtering
                    // happens in the loop.
                    var dt = DB.GetData(DB.DataBase.Default, "dbo.GetStockInOrderOutByTransportPackage_NEW", param);

                    // Counts every row, including the rows skipped below, so the 序号 in progress
                    // messages is the row's position in the result; for example, the third row
                    // reports 3 even if the first two were skipped.
                    int index = 0; //序号
                    foreach (System.Data.DataRowView dataRowView in dt.DefaultView)
                    {

                        index++;
                        //入库单
                        string stockSerialNo = dataRowView["StockInSerialNo"].ToString();
                        // Matches the serial number exactly; if several orders share it,
                        // FirstOrDefault takes whichever the database returns first.
                        var order = db.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockSerialNo);
                        // Missing orders, and orders with a non-empty VipCode, are skipped without
                        // any progress message.
                        if (order != null && string.IsNullOrEmpty(order.VipCode))
                        {
                            // An order tied to a car record but with no target warehouse is left
                            // out; the merge path applies the same rule to each stock-in it
                            // gathers.
                            if (order.CarRecordId != null && order.TargetWarehouseId == null)
                            {
                                continue;
                            }
                            //出库仓库
                            int outWareId = order.WarehouseId;
                            // A target warehouse, when set, replaces the source warehouse as the
                            // stock-out origin; for example, WarehouseId 2 with TargetWarehouseId
                            // 5 ships from 5.
                            if (order.TargetWarehouseId != null)
                            {
                                outWareId = (int)order.TargetWarehouseId;
                            }
                            // A fixed percentage passed with every progress report; it does not
                            // track how far the loop has got.
                            int pro = 50;
                            //转运包裹出库
                            if (order.StockOutOrderId == null)
                            {
                                //转运
                                if (order.ExpressOrder.PackageSourceId == 70)
                                {
                                    // A failure in one order is logged and does not stop the loop.
                                    // Changes that were tracked but not saved are dropped from the
                                    // shared context, so the next SaveChanges does not write them.
                                    try
                                    {
                                        #region 转运

                                        // An order without a customer code is skipped inside the
                                        // try, so nothing is logged for it.
                                        if (string.IsNullOrEmpty(order.CustomerCode))
                                        {
                                            continue;
                                        }

                                        // Only checks that the customer exists; the thrown
                                        // exception reaches the catch below, which logs the serial
                                        // number and moves on to the next row.
                                        var customerCode = db.Customers.FirstOrDefault(p => p.CustomerCode == order.CustomerCode);
                                        if (customerCode == null)
                                        {
                                            throw new Exception("未找到客户信息");
                                        }
                                        // Finds the package by the order's express number among
                                        // rows with DeletionStateCode 0; if there is none, the
                                        // order is skipped without a message.
                                        TransportPackage transportPackage = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == order.ExpressOrder.ExpressNo && p.DeletionStateCode == 0);
                                        if (transportPackage == null)
                                        {
                                            continue;
                                        }

                                        // Collects the stock-in serial numbers listed in this
                                        // row's progress messages, each one followed by a comma.
                                        StringBuilder sb = new StringBuilder();
                                        // The destination always comes from the package; the
                                        // origin comes from the stock-in order, or on the merge
                                        // path from each gathered stock-in.
                                        int targetId = transportPackage.TargetWarehouseId;

                                        // Freight types 3, 4 and 5 force package type 30, remove
                                        // the package from any merge group and set DeliveryTypeId
                                        // 1; for example, a type 4 package that has a merge
                                        // identifier ships on its own.
                                        if (transportPackage.TransnationalFreightTypeId == 3 || transportPackage.TransnationalFreightTypeId == 4 ||
                                            transportPackage.TransnationalFreightTypeId == 5)
                                        {
                                            transportPackage.TransportPackageTypeId = 30;
                                            if (transportPackage.CombinedShippingIdentifier != null)
                                            {
                                                transportPackage.CombinedShippingIdentifier = null;
                                            }
                                            transportPackage.DeliveryTypeId = 1;//物流配送
                                        }
                                        //代仓加工单独判断
                                        if (transportPackage.TransportPackageTypeId == 20)
                                        {
                                            transportPackage.DeliveryTypeId = 1;//物流配送
                                        }

                                        // The W check comes first, so these serials take this path
                                        // whatever the DeliveryTypeId. Because the blocks above
                                        // set DeliveryTypeId to 1 for freight types 3 to 5 and for
                                        // package type 20, those packages never reach the merge
                                        // path.
                                        if (order.StockInSerialNo.Contains("W"))
                                        {
                                            transportPackage.ChinaStockOutOn = DateTime.Now;
                                            transportPackage.TransportPackageStatuId = (byte)TransportPackageStatusEnum.已出库;
                                            // Creates a 直接转运出库 stock-out from outWareId to the
                                            // package's target warehouse, using the package's
                                            // address and contact fields.
                                            var out0 = oceanService.CreateStockOutOrder(db, transportPackage.CustomerCode, outWareId, targetId, transportPackage.DistrictId, transportPackage.Address, transportPackage.PostalCode, transportPackage.ReceiverName, transportPackage.Mobile, transportPackage.Phone, StockOutTypes.直接转运出库);
                                            // Stock-outs created on this path are never marked
                                            // assignable.
                                            out0.IsAssign = false;
                                            // For package type 20, every stock-in sharing the
                                            // express number is bound to this one stock-out; for
                                            // any other type, only the current order is.
                                            if (transportPackage.TransportPackageTypeId == 20)
                                            {
                                                var ss = db.StockInOrders.Where(p => p.ExpressOrder.ExpressNo == transportPackage.ExpressNo);

                                                // Count() runs its own query before the foreach
                                                // enumerates ss again.
                                                if (ss.Count() > 0)
                                                {
                                                    foreach (var stockIn in ss)
                                                    {
                                                        // Stock-ins that already have the 已出库 status are
                                                        // left untouched and are not listed in sb, so they
                                                        // keep their existing stock-out order.
                                                        if (stockIn.StockOutStatuId != (byte)StockOutStatusEnum.已出库)
                                                        {
                                                            sb.Append(stockIn.StockInSerialNo + ",");
                                                            var st = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockIn.StockInSerialNo);
                                                            if (st != null)
                                                            {
                                                                // The temp row with the same serial is deleted along
                                                                // with the status change, and both are written by
                                                                // the SaveChanges below.
                                                                db.TempStockInOrders.DeleteObject(st);
                                                            }
                                                            stockIn.StockOutStatuId = (byte)StockOutStatusEnum.已出库;
                                                            stockIn.StockOutOrderId = out0.StockOutOrderId;
                                                            stockIn.StockOutOn = DateTime.Now;
                                                            stockIn.StockOutById = MellatecContext.Current.User.UserId;
                                                            stockIn.StockOutByName = MellatecContext.Current.User.NativeName;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Applies the same temp-row removal and status
                                                // stamping to the current order only; sb stays empty
                                                // here, so the message lists no serials.
                                                var st = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == order.StockInSerialNo);
                                                if (st != null)
                                                {
                                                    db.TempStockInOrders.DeleteObject(st);
                                                }
                                                order.StockOutStatuId = (byte)StockOutStatusEnum.已出库;
                                                order.StockOutOrderId = out0.StockOutOrderId;
                                                order.StockOutOn = DateTime.Now;
                                                order.StockOutById = MellatecContext.Current.User.UserId;
                                                order.StockOutByName = MellatecContext.Current.User.NativeName;
                                            }
                                            // Progress is reported only when the save wrote at
                                            // least one entity; a zero result passes silently.
                                            if (db.SaveChanges() > 0)
                                            {
                                                _bw.ReportProgress(pro, string.Format("WareId:{0},转运包裹出库，这一组的客户代号：{1},入库单有：{2}", outWareId, transportPackage.CustomerCode, sb.ToString()));
                                            }
                                        }
                                        else if (transportPackage.DeliveryTypeId == 1)
                                        {
                                            // Single-package path: the package is given the 已出库
                                            // status before its stock-out is created, and that
                                            // change is saved with the stock-ins below.
                                            transportPackage.ChinaStockOutOn = DateTime.Now;
                                            transportPackage.TransportPackageStatuId = (byte)TransportPackageStatusEnum.已出库;
                                            // Stays true only when the package type is not 20, the
                                            // customer code lacks 无主 and the target warehouse id
                                            // is 6. For example, target 6 with customer code ABC
                                            // and type 10 gives true, while target 6 with type 20
                                            // gives false.
                                            bool isAssign = true;
                                            if (transportPackage.TransportPackageTypeId == 20)
                                            {
                                                isAssign = false;
                                            }

                                            if (transportPackage.CustomerCode.Contains("无主"))
                                            {
                                                isAssign = false;
                                            }

                                            if (transportPackage.TargetWarehouseId != 6)
                                            {
                                                //到广州的可分派
                                                isAssign = false;
                                            }
                                            // Unlike the W path, this uses the 转运出库 type and
                                            // always binds every not-yet-shipped stock-in that
                                            // shares the express number, whatever the package
                                            // type.
                                            var out0 = oceanService.CreateStockOutOrder(db, transportPackage.CustomerCode, outWareId, targetId, transportPackage.DistrictId, transportPackage.Address, transportPackage.PostalCode, transportPackage.ReceiverName, transportPackage.Mobile, transportPackage.Phone, StockOutTypes.转运出库);
                                            out0.IsAssign = isAssign;
                                            //更新入库单的状态
                                            //更新调拨单信息
                                            var ss = db.StockInOrders.Where(p => p.ExpressOrder.ExpressNo == transportPackage.ExpressNo);

                                            // Count() queries separately, and the foreach then
                                            // reloads ss from the database.
                                            if (ss.Count() > 0)
                                            {
                                                foreach (var stockIn in ss)
                                                {
                                                    if (stockIn.StockOutStatuId != (byte)StockOutStatusEnum.已出库)
                                                    {
                                                        sb.Append(stockIn.StockInSerialNo + ",");
                                                        var st = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockIn.StockInSerialNo);
                                                        if (st != null)
                                                        {
                                                            db.TempStockInOrders.DeleteObject(st);
                                                        }
                                                        stockIn.StockOutStatuId = (byte)StockOutStatusEnum.已出库;
                                                        stockIn.StockOutOrderId = out0.StockOutOrderId;
                                                        stockIn.StockOutOn = DateTime.Now;
                                                        stockIn.StockOutById = MellatecContext.Current.User.UserId;
                                                        stockIn.StockOutByName = MellatecContext.Current.User.NativeName;
                                                    }
                                                }
                                            }
                                            if (db.SaveChanges() > 0)
                                            {
                                                _bw.ReportProgress(pro, string.Format("WareId:{0},转运包裹出库，这一组的客户代号：{1},入库单有：{2}", outWareId, transportPackage.CustomerCode, sb.ToString()));

                                            }
                                        }
                                        else
                                        {
                                            // Merge path: stockInList holds one entry per stock-in
                                            // to ship, with the warehouse it ships from;
                                            // expressNos holds the distinct express numbers that
                                            // have any qualifying stock-in.
                                            var stockInList = new List<TransportPackageStockInList>();
                                            var expressNos = new List<string>();
                                            // Without a merge identifier, the package is not given
                                            // the 已出库 status and only a message is reported.
                                            if (transportPackage.CombinedShippingIdentifier != null)
                                            {
                                                Guid mergeId = transportPackage.CombinedShippingIdentifier.Value;
                                                // The group is every non-deleted package with the
                                                // same identifier and customer code, the current
                                                // package included.
                                                var mergePackages = db.TransportPackages.Where(p => p.CombinedShippingIdentifier == mergeId && p.CustomerCode == transportPackage.CustomerCode && p.DeletionStateCode == 0).ToList();
                                                if (mergePackages.Count > 0)
                                                {
                                                    foreach (var tran in mergePackages)
                                                    {
                                                        // Stock-ins with a status of 5 or above count toward
                                                        // arrival, but only those at exactly 5 are queued
                                                        // for shipping below.
                                                        var stocks = db.StockInOrders.Where(p => p.ExpressOrder.ExpressNo == tran.ExpressNo && p.StockOutStatuId >= 5 && p.CustomerCode == tran.CustomerCode).ToList();
                                                        foreach (var stock in stocks)
                                                        {
                                                            // A skipped stock-in adds neither a shipping entry
                                                            // nor its express number, so a package whose only
                                                            // stock-ins are skipped keeps the group incomplete.
                                                            if (stock.CarRecordId != null && stock.TargetWarehouseId == null)
                                                            {
                                                                continue;
                                                            }
                                                            // The linear FirstOrDefault keeps a stock-in from
                                                            // being queued twice; its shipping warehouse is the
                                                            // target warehouse when set, otherwise the source.
                                                            if (stock.StockOutStatuId == 5 && stockInList.FirstOrDefault(p => p.stockInId == stock.StockInOrderId) == null)
                                                            {
                                                                var item = new TransportPackageStockInList();
                                                                item.warehouseId = stock.WarehouseId;
                                                                if (stock.TargetWarehouseId != null)
                                                                {
                                                                    item.warehouseId = stock.TargetWarehouseId.Value;
                                                                }
                                                                item.stockInId = stock.StockInOrderId;
                                                                stockInList.Add(item);
                                                            }
                                                            // Express numbers of stock-ins above status 5 are
                                                            // still recorded, so a package whose goods have
                                                            // already shipped counts as arrived.
                                                            if (!expressNos.Contains(stock.ExpressOrder.ExpressNo))
                                                            {
                                                                expressNos.Add(stock.ExpressOrder.ExpressNo);
                                                            }
                                                        }
                                                    }

                                                    // Arrival is tested by comparing counts; for
                                                    // example, three packages in the group but stock-ins
                                                    // for only two express numbers gives 2 against 3, so
                                                    // nothing ships and a not-arrived message is
                                                    // reported.
                                                    if (mergePackages.Count == expressNos.Count)
                                                    {
                                                        foreach (var package in mergePackages)
                                                        {
                                                            package.ChinaStockOutOn = DateTime.Now;
                                                            package.TransportPackageStatuId = (byte)TransportPackageStatusEnum.已出库;
                                                        }
                                                        // If the group is complete but no stock-in is at
                                                        // status 5, the packages are given the 已出库 status
                                                        // and no stock-out order is created.
                                                        if (stockInList.Count > 0)
                                                        {
                                                            // Creates one stock-out order per distinct origin
                                                            // warehouse; for example, stock-ins from warehouses
                                                            // 2, 2 and 5 produce two orders, one for 2 and one
                                                            // for 5.
                                                            var warehouseIds = stockInList.Select(p => p.warehouseId).Distinct().ToList();
                                                            if (warehouseIds.Count > 0)
                                                            {
                                                                foreach (int wareId in warehouseIds)
                                                                {
                                                                    // Here assignability depends only on the current
                                                                    // package's target warehouse being 6; package type
                                                                    // and customer code are not checked.
                                                                    bool isAssign = true;
                                                                    if (transportPackage.TargetWarehouseId != 6)
                                                                    {
                                                                        isAssign = false;
                                                                    }
                                                                    // Each order uses 合单转运出库 and takes its destination,
                                                                    // address and contacts from the package that
                                                                    // triggered this row, not from the other group
                                                                    // members.
                                                                    var out0 = oceanService.CreateStockOutOrder(db, transportPackage.CustomerCode, wareId, targetId, transportPackage.DistrictId, transportPackage.Address, transportPackage.PostalCode, transportPackage.ReceiverName, transportPackage.Mobile, transportPackage.Phone, StockOutTypes.合单转运出库);
                                                                    out0.IsAssign = isAssign;
                                                                    // Filters the ids back to this warehouse's
                                                                    // stock-ins, so each stock-in is bound to the order
                                                                    // of the warehouse it ships from.
                                                                    List<long> stockListIds = stockInList.Where(p => p.warehouseId == wareId).Select(p => p.stockInId).Distinct().ToList();
                                                                    if (stockListIds.Count > 0)
                                                                    {
                                                                        // The reload also requires package source 70 and
                                                                        // status 5, so a stock-in that no longer matches
                                                                        // since it was gathered is left out.
                                                                        var stockIns = db.StockInOrders.Where(p => stockListIds.Contains(p.StockInOrderId) && p.ExpressOrder.PackageSourceId == 70 && p.StockOutStatuId == 5).ToList();
                                                                        if (stockIns.Count > 0)
                                                                        {
                                                                            foreach (var stockIn in stockIns)
                                                                            {
                                                                                if (stockIn.StockOutStatuId != (byte)StockOutStatusEnum.已出库)
                                                                                {
                                                                                    var st = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == stockIn.StockInSerialNo);
                                                                                    if (st != null)
                                                                                    {
                                                                                        db.TempStockInOrders.DeleteObject(st);
                                                                                    }
                                                                                    sb.Append(stockIn.StockInSerialNo + ",");
                                                                                    stockIn.StockOutStatuId = (byte)StockOutStatusEnum.已出库;
                                                                                    stockIn.StockOutOrderId = out0.StockOutOrderId;
                                                                                    stockIn.StockOutOn = DateTime.Now;
                                                                                    stockIn.StockOutById = MellatecContext.Current.User.UserId;
                                                                                    stockIn.StockOutByName = MellatecContext.Current.User.NativeName;
                                                                                }
                                                                            }
                                                                        }
                                                                        // Saves once per warehouse. sb is not cleared
                                                                        // between warehouses, so each message lists the
                                                                        // serials of every warehouse handled so far in this
                                                                        // row.
                                                                        if (db.SaveChanges() > 0)
                                                                        {
                                                                            _bw.ReportProgress(pro, string.Format("WareId:{0},转运包裹出库，这一组的客户代号：{1},入库单有：{2}", wareId, transportPackage.CustomerCode, sb.ToString()));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Nothing is saved for an incomplete group; the
                                                        // message names the row index and the triggering
                                                        // package's express number.
                                                        _bw.ReportProgress(pro, string.Format("WareId:{0},序号：{1},包裹：{2},转运包裹未到齐", outWareId, index, transportPackage.ExpressNo));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Packages with neither DeliveryTypeId 1 nor a merge
                                                // identifier end here with only a message.
                                                _bw.ReportProgress(pro, string.Format("WareId:{0},序号：{1},包裹：{2},转运包裹客户未设置合并发货", outWareId, index, transportPackage.ExpressNo));
                                            }
                                        }
                                        #endregion
                                    }
                                    catch (Exception ex)
                                    {
                                        // The failure is written both to the worker's progress and
                                        // to the server-side trace, keyed by the stock-in serial
                                        // number, before the loop moves on to the next row.
                                        _bw.ReportProgress(pro, string.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, ex.Message));
                                        Mellatec.Trace.ServerSide.Instance.Info(string.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, ex.Message));
                                        db.DiscardChanges();
                                    }
                                }
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Exceptions raised outside the per-order try, such as a failing stored procedure
                // call, a failing order lookup or a null ExpressOrder, end the whole run; the
                // original exception is kept as InnerException.
                throw new Exception(string.Format("失败原因：{0}", ex.Message), ex);
            }
        }
    }
}
