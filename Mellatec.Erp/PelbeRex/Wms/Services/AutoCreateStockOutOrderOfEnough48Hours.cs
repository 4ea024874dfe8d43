/*
 * Stocks out waiting stock-in records in groups, with one stock-out order per customer order or
 * per combined shipping group. The schedule is fixed: a 16:00 to 17:30 window and a 7200-second
 * interval. Run loads records at location type 1 with status 5 and no stock-out order. For each
 * one still waiting and marked as a normal stock-out, it gathers the UniqueIds of matching records
 * in the same warehouse, either for its customer order or for every order sharing that order's
 * combined shipping identifier, and passes them to the storage service. Run makes no SaveChanges
 * call on its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using System.ComponentModel;
using Mellatec.Wms.Contracts;
using Mellatec.Api.Enums;
using StockInStatuTypes = Mellatec.Api.Enums.StockOutStatus;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 还没有出库的入库单将按组出库
    /// 一个单号可能包含多个入库单
    /// </summary>
    public class AutoCreateStockOutOrderOfEnough48Hours : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// 批处理起始于时间
        /// </summary>
        public TimeSpan FromTime
        {
            get
            {
                // These values have no setter and no stored-setting lookup, so changing the window
                // needs a code change.
                return new TimeSpan(16, 0, 0);
            }
        }

        /// <summary>
        /// 批处理结束于时间
        /// </summary>
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(17, 30, 0);
            }
        }

        /// <summary>
        /// 批处理间隔秒数
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                // 7200 seconds is two hours between passes.
                return 7200;
            }
        }

        /// <summary>
        /// Set at the start of each Run and read back through the BackgroundWorker property.
        /// </summary>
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
            get { return null; }
        }

        public string GroupName
        {
            get { return null; }
        }

        public string Name
        {
            get { return "满48小时发货"; }
        }


        /// <summary>
        /// Builds one group per starting record and creates its stock-out order at once; any
        /// exception ends the whole pass and is rethrown to the caller.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    //取出库存中所有订单
                    var query_StockInOrder = from a in db.StockInOrders
                                             where
                                             a.StorageLocation.LocationTypeId == 1 &&
                                             a.StockOutStatuId == 5 &&
                                             !a.StockOutOrderId.HasValue
                                             select a;
                    // The loop indexes this list, and progress is i * 100 / count: with 4 records,
                    // i = 2 reports 50.
                    var stockInOrders = query_StockInOrder.ToList<StockInOrder>();
                    if (stockInOrders.Count() > 0)
                    {
                        for (int i = 0; i < stockInOrders.Count(); i++)
                        {
                            var order = stockInOrders[i];//先按单笔出库
                            // The status check repeats the query condition on the assumption that
                            // 5 is the waiting-for-stock-out value, and takes a starting record only
                            // when it is a normal stock-out, as the group's other members are. The
                            // stock-out order id set by earlier groups is not reloaded into this
                            // list, so the same record can be grouped again.
                            if (!order.StockOutOrderId.HasValue && order.StockOutStatuId == (byte)StockInStatuTypes.ForDelivery && order.IsNormalStockOut)
                            {
                                // uids holds the group's UniqueIds without duplicates. It is
                                // seeded with the starting record, so it is never empty and the
                                // stock-out check further down passes whenever it is reached.
                                List<Guid> uids = new List<Guid>();
                                StringBuilder stockInNos = new StringBuilder();
                                stockInNos.Append(order.StockInSerialNo);
                                if (!uids.Contains(order.UniqueId))
                                {
                                    uids.Add(order.UniqueId);
                                }
                                // The group is keyed by the record's customer order number; a
                                // record whose number matches no CustomerOrders row is skipped
                                // without a report.
                                var orderNo = order.CustomerOrderNo;//取同套餐中所有订单
                                var currOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                                if (currOrder != null)
                                {
                                    //添加同套餐中的订单
                                    if (currOrder.CombinedShippingIdentifier != null)
                                    {

                                        // This list includes the current order's own number, since
                                        // that order carries the identifier.
                                        List<string> customerOrderNos = db.CustomerOrders.Where(a => (a.CombinedShippingIdentifier.HasValue && a.CombinedShippingIdentifier == currOrder.CombinedShippingIdentifier.Value)).Select(a => a.OrderNo).ToList();
                                        if (customerOrderNos.Count() > 0)
                                        {
                                            //将同一组订单的入库单全部加入，只要该订单还未出库
                                            var stockInOrders2 = db.StockInOrders.Where(a => a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == (byte)StockInStatuTypes.ForDelivery &&
                                              customerOrderNos.Contains(a.CustomerOrderNo) && a.IsNormalStockOut && a.WarehouseId == order.WarehouseId && !a.StockOutOrderId.HasValue).ToList();
                                            // Members must share the starting record's warehouse
                                            // and pass the same location, status, normal-stock-out
                                            // and no-order filters, so records of the combined
                                            // orders in other warehouses wait for their own
                                            // starting records.
                                            if (stockInOrders2.Count() > 0)
                                            {
                                                foreach (var order2 in stockInOrders2)
                                                {
                                                    if (!uids.Contains(order2.UniqueId))
                                                    {
                                                        uids.Add(order2.UniqueId);
                                                    }
                                                    // The starting serial number was appended first and
                                                    // is skipped here; the others are joined with a
                                                    // full-width comma.
                                                    if (order2.StockInSerialNo != order.StockInSerialNo)
                                                    {
                                                        stockInNos.Append("，" + order2.StockInSerialNo);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else//该客户没有合并订单，直接出
                                    {
                                        // Without a combined identifier, the group is just this
                                        // customer order's records, under the same warehouse and
                                        // status filters.
                                        var stockInOrders2 = db.StockInOrders.Where(a => a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == (byte)StockInStatuTypes.ForDelivery &&
                                              a.CustomerOrderNo == order.CustomerOrderNo && a.IsNormalStockOut && a.WarehouseId == order.WarehouseId && !a.StockOutOrderId.HasValue).ToList();
                                        if (stockInOrders2.Count() > 0)
                                        {
                                            foreach (var order2 in stockInOrders2)
                                            {
                                                if (!uids.Contains(order2.UniqueId))
                                                {
                                                    uids.Add(order2.UniqueId);
                                                }
                                                if (order2.StockInSerialNo != order.StockInSerialNo)
                                                {
                                                    stockInNos.Append("，" + order2.StockInSerialNo);
                                                }
                                            }
                                        }
                                    }
                                    //出库
                                    if (uids.Count() > 0)
                                    {
                                        // The group's serial numbers are reported before the order
                                        // is created, so a failure inside the service comes after
                                        // a report that already names the group.
                                        _bw.ReportProgress(i * 100 / stockInOrders.Count(), String.Format("这一组出库的入库单号有：{0}", stockInNos.ToString()));
                                        var storageService = Mellatec.Kernel.GetService<IStorageService>();
                                        // The service is resolved again for each group and given
                                        // only the UniqueIds and the stock-out type.
                                        storageService.CreateStockOutOrder(uids, null, null, StockOutTypes.SetAsideTransport_stockOutOnWareHouse);
                                        continue;//开始下一笔处理
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }

    }
}
