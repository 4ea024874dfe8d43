/*
 * Stocks out China-transport stock-in records for the customer codes listed in the
 * SpecCustomerStockOut app setting, when they are at status 5 and have no stock-out order. The
 * constructor takes the run window and interval from the worker setting, with fallbacks. Run walks
 * the records and finds each one's transport package by express number. A to-warehouse package
 * goes out at once. A combined shipping group goes out only when each of that customer's packages
 * in the group has stock-in records at ForDelivery or beyond. Each stock-out creates an order
 * through the storage service, marks the package and its records delivered and saves on one shared
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using System.ComponentModel;
using Mellatec.Wms.Contracts;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using Mellatec.Server.Services;
using PackageSource = Mellatec.Api.Enums.PackageSources;
using TransportPackageStatu = Mellatec.Api.Enums.TransportPackageStatus;
using StockInStatuTypes = Mellatec.Api.Enums.StockOutStatus;
using WorkerTypeEnum = Mellatec.Api.Enums.AsyncWorkerType;
using DeliveryType = Mellatec.Api.Enums.DeliveryTypeEnum;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// The window and interval are public settable properties filled by the constructor;
    /// BackgroundWorker returns null until Run has stored the worker it is given.
    /// </summary>
    public class AutoCreateStockOutOrderByUnNormalOrder : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// 批处理起始于时间
        /// </summary>
        public TimeSpan FromTime { get; set; }

        /// <summary>
        /// 批处理结束于时间
        /// </summary>
        public TimeSpan EndTime { get; set; }

        /// <summary>
        /// 批处理间隔秒数
        /// </summary>
        public int IntevalSecondes { get; set; }

        private BackgroundWorker _bw;

        /// <summary>
        /// 实例化
        /// </summary>
        public AutoCreateStockOutOrderByUnNormalOrder()
        {
            // The fallback window is 17:00:00 to 23:00:00 with a 120-second interval, used only
            // when no worker setting is found.
            var fromHour = 17;
            var fromMinute = 0;
            var fromSecond = 0;

            var endHour = 23;
            var endMinute = 0;
            var endSecond = 0;

            var inteval = 120;
            // When a setting exists, every part of both times and the interval is taken from it
            // together, so stored values never mix with the fallbacks.
            var setting = PublicMethod.GetAsyncWorker((byte)WorkerTypeEnum.转运转移出库);
            if (setting != null)
            {
                fromHour = setting.FromHour;
                fromMinute = setting.FromMinute;
                fromSecond = setting.FromSecond;

                endHour = setting.EndHour;
                endMinute = setting.EndMinute;
                endSecond = setting.EndSecond;

                inteval = setting.Interval;
            }
            // The parts are not range-checked, so an hour of 24 or more gives a span longer than a
            // day.
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = inteval;
        }
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }

        public string Description
        {
            get { return null; }
        }

        public string GroupName
        {
            get { return null; }
        }

        public string Name
        {
            get { return "转运特殊客户出库"; }
        }


        /// <summary>
        /// Runs one pass. Each record is handled in its own try block, so a failure's unsaved changes
        /// are dropped, it is reported and traced and the loop goes on with the next record.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                // One context serves the whole pass: queries, each record's tracked changes and
                // the storage service calls all use it. That is why a failed record's changes must
                // be discarded before the next SaveChanges.
                using (ErpEntities db = new ErpEntities())
                {
                    //取出需要只有未到港订单才能出库的客户
                    var codeString = System.Web.Configuration.WebConfigurationManager.AppSettings["SpecCustomerStockOut"].ToString();
                    // Codes are split on commas without trimming, so the setting must list them
                    // with no spaces. A missing key makes the ToString above throw, and the pass
                    // then fails through the outer catch.
                    var codeList = codeString.Split(',').ToList();

                    var service = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
                    var storageService = Mellatec.Kernel.GetService<IStorageService>();
                    //取出当前库存中所有转运入库的订单
                    var query_StockInOrder = from a in db.StockInOrders
                                             where a.DeletionStateCode == 0 &&
                                             a.ExpressOrder.PackageSourceId == (int)PackageSource.ChinaTransport &&
                                             a.StockOutStatuId == 5 &&
                                             codeList.Contains(a.CustomerCode) &&
                                             !a.StockOutOrderId.HasValue
                                             select a;
                    // The list is materialised up front, so the loop index and the progress values
                    // refer to a fixed list even while its records are updated.
                    var stockInOrders = query_StockInOrder.ToList<StockInOrder>();
                    _bw.ReportProgress(1, String.Format("找到 {0} 个转运包裹入库单，系统正在出库...", stockInOrders.Count()));

                    if (stockInOrders.Count() > 0)
                    {
                        for (int i = 0; i < stockInOrders.Count(); i++)
                        {
                            // progress is the share of records done before this one, by integer
                            // division: with 8 records, index 3 reports 3*100/8 = 37.
                            var order = stockInOrders[i];//先按单笔出库
                            //进度值
                            var progress = i * 100 / stockInOrders.Count();
                            // Repeats the query filters against the loaded entity, so a record is
                            // skipped if its in-memory entity already carries a stock-out order
                            // id.
                            if (!order.StockOutOrderId.HasValue && order.ExpressOrder.PackageSourceId == (int)PackageSource.ChinaTransport)
                            {
                                try
                                {

                                    if (String.IsNullOrEmpty(order.CustomerCode))
                                    {
                                        continue;
                                    }
                                    // The first non-deleted package with the record's express
                                    // number decides how the record goes out; when none is found,
                                    // the record is skipped without a report.
                                    var transPackage = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == order.ExpressOrder.ExpressNo && p.DeletionStateCode == 0);
                                    if (transPackage == null)
                                    {
                                        continue;
                                    }
                                    // Collects the serial numbers stocked out for this package,
                                    // each followed by a comma, for the progress message.
                                    StringBuilder stockInNos = new StringBuilder();
                                    //到仓库的交易方式，直接出库
                                    if (transPackage.DeliveryTypeId == (int)DeliveryType.ToWarehouse)
                                    {
                                        //更新包裹状态
                                        transPackage.ChinaStockOutOn = DateTime.Now;
                                        // The package's stock-out time and Delivered status are
                                        // only tracked here; the SaveChanges below commits them
                                        // together with the stock-in updates.
                                        transPackage.TransportPackageStatuId = (byte)TransportPackageStatu.Delivered;
                                        //创建出库订单
                                        var stockOutOrder = storageService.CreateStockOutOrder(db, transPackage.CustomerCode, transPackage.WarehouseId, transPackage.TargetWarehouseId, transPackage.DistrictId, transPackage.Address, transPackage.PostalCode, transPackage.ReceiverName, transPackage.Mobile, transPackage.Phone, StockOutTypes.SetAsideTransport_stockOutOnWareHouse);
                                        //出库
                                        var orders = db.StockInOrders.Where(p => p.ExpressOrder.ExpressNo == transPackage.ExpressNo);
                                        // Every stock-in record with the package's express number
                                        // is taken here, whatever its customer or status, not only
                                        // the record being looped over; records already Delivered
                                        // are left untouched.
                                        if (orders.Count() > 0)
                                        {
                                            foreach (var o in orders)
                                            {
                                                if (o.StockOutStatuId != (byte)StockInStatuTypes.Delivered)
                                                {
                                                    stockInNos.Append(o.StockInSerialNo + ",");
                                                    o.StockOutStatuId = (byte)StockInStatuTypes.Delivered;
                                                    // Linking each record to the new order also keeps it
                                                    // out of later passes' query.
                                                    o.StockOutOrderId = stockOutOrder.StockOutOrderId;
                                                    o.StockOutOn = DateTime.Now;
                                                    o.StockOutById = MellatecContext.Current.User.UserId;
                                                    o.StockOutByName = MellatecContext.Current.User.NativeName;
                                                }
                                            }
                                        }
                                        // Reports only when something was written, listing the
                                        // customer code and the collected serial numbers.
                                        if (db.SaveChanges() > 0)
                                        {
                                            _bw.ReportProgress(progress, String.Format("转运包裹出库，这一组的客户代号：{0},入库单有：{1}", transPackage.CustomerCode, stockInNos.ToString()));
                                        }
                                        // Ends this record so the combined-group branch is not
                                        // tried for a to-warehouse package.
                                        continue;
                                    }
                                    //说明是合并运输包裹
                                    if (transPackage.CombinedShippingIdentifier.HasValue)
                                    {
                                        //先判断合并包裹下的合箱包裹是否都已称重出库
                                        var mergeId = transPackage.CombinedShippingIdentifier.Value;
                                        // The group is every non-deleted package that shares the
                                        // identifier and this package's customer code, so other
                                        // customers' packages in the same group do not hold this
                                        // one back.
                                        var transOrders = db.TransportPackages.Where(p => p.CombinedShippingIdentifier == mergeId
                                        && p.CustomerCode == transPackage.CustomerCode && p.DeletionStateCode == 0).ToList();
                                        if (transOrders.Count() > 0)
                                        {
                                            //判断是否全部称重
                                            List<long> stockInIds = new List<long>();
                                            // stockInIds gathers the group's records still at
                                            // ForDelivery, which are the ones stocked out;
                                            // exptreeNos gathers the distinct express numbers that
                                            // have any record at ForDelivery or beyond.
                                            List<string> exptreeNos = new List<string>();
                                            foreach (var tran in transOrders)
                                            {
                                                // Only records of the package's customer count, and
                                                // records below ForDelivery are left out of both
                                                // lists.
                                                var orders = db.StockInOrders.Where(p => p.ExpressOrder.ExpressNo == tran.ExpressNo && p.StockOutStatuId >= (byte)StockInStatuTypes.ForDelivery && p.CustomerCode==tran.CustomerCode).ToList();//待出库及以上状态
                                                foreach (var o2 in orders)
                                                {
                                                    if (o2.StockOutStatuId == (byte)StockInStatuTypes.ForDelivery)//待出库说明还未称重
                                                    {
                                                        if (!stockInIds.Contains(o2.StockInOrderId))
                                                        {
                                                            stockInIds.Add(o2.StockInOrderId);
                                                        }
                                                    }
                                                    // Each express number is counted once however many
                                                    // records it has, so the total can be compared with
                                                    // the package count.
                                                    if (!exptreeNos.Contains(o2.ExpressOrder.ExpressNo))
                                                    {
                                                        exptreeNos.Add(o2.ExpressOrder.ExpressNo);
                                                    }
                                                }
                                            }
                                            //说明订单已称重完成
                                            if (transOrders.Count() == exptreeNos.Count())
                                            {
                                                //更新包裹状态
                                                transPackage.ChinaStockOutOn = DateTime.Now;
                                                // Reached only when each group package has a
                                                // qualifying record. With 3 packages and qualifying
                                                // records for only 2 express numbers, 3 != 2, so
                                                // nothing is changed or saved and the record waits
                                                // for a later pass.
                                                transPackage.TransportPackageStatuId = (byte)TransportPackageStatu.Delivered;
                                                //创建出库订单
                                                var stockOutOrder = storageService.CreateStockOutOrder(db, transPackage.CustomerCode, transPackage.WarehouseId, transPackage.TargetWarehouseId, transPackage.DistrictId, transPackage.Address, transPackage.PostalCode, transPackage.ReceiverName, transPackage.Mobile, transPackage.Phone, StockOutTypes.SetAsideTransport_stockOut);
                                                //出库

                                                var orders = db.StockInOrders.Where(p => stockInIds.Contains(p.StockInOrderId));
                                                // Unlike the to-warehouse branch, only the group's
                                                // records still at ForDelivery are linked to the new
                                                // order; records already past that status keep their
                                                // state.
                                                if (orders.Count() > 0)
                                                {
                                                    foreach (var o in orders)
                                                    {
                                                        if (o.StockOutStatuId != (byte)StockInStatuTypes.Delivered)
                                                        {
                                                            stockInNos.Append(o.StockInSerialNo + ",");
                                                            o.StockOutStatuId = (byte)StockInStatuTypes.Delivered;
                                                            o.StockOutOrderId = stockOutOrder.StockOutOrderId;
                                                            o.StockOutOn = DateTime.Now;
                                                            o.StockOutById = MellatecContext.Current.User.UserId;
                                                            o.StockOutByName = MellatecContext.Current.User.NativeName;
                                                        }
                                                    }
                                                }
                                                // One save commits this package's status and the
                                                // group records' updates; the group's other packages
                                                // are not changed here.
                                                if (db.SaveChanges() > 0)
                                                {
                                                    _bw.ReportProgress(progress, String.Format("转运包裹出库，这一组的客户代号：{0},入库单有：{1}", transPackage.CustomerCode, stockInNos.ToString()));
                                                }
                                                // A combined package that is not fully ready, or a
                                                // non-to-warehouse package with no identifier, falls
                                                // through without any change.
                                                continue;
                                            }
                                        }
                                    }
                                   
                                }
                                catch (Exception ex) { db.DiscardChanges(); _bw.ReportProgress(progress, String.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, ex.Message)); Mellatec.Trace.ServerSide.Instance.Info(String.Format("转运包裹出库，入库单号{0}，失败原因{1} ", order.StockInSerialNo, ex.Message)); }

                            }//单个订单的处理结束
                        }
                    }
                }
            }
            catch (Exception ex) { throw new Exception(String.Format("失败原因：{0}", ex.Message), ex); }
        }
    }
}
