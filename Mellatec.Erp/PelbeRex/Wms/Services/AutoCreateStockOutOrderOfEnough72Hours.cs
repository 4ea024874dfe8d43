/*
 * Finds stock-in orders that have waited more than three days without a stock-out order, and
 * creates one stock-out order per customer order or per combined-shipping group of customer
 * orders. Run loads the aged candidates once. For each candidate it resolves the customer order
 * and collects the still-eligible stock-in orders that share that customer order or its
 * CombinedShippingIdentifier. It then reports their serial numbers through the BackgroundWorker
 * and hands their ids to IStorageService.CreateStockOutOrder. FromTime, EndTime and
 * IntevalSecondes are fixed in code at 08:00, 09:00 and 7200 seconds.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
    public class AutoCreateStockOutOrderOfEnough72Hours : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to the latest Run call, so BackgroundWorker returns null until
        /// Run has been called.
        /// </summary>
        BackgroundWorker _bw;
        public System.ComponentModel.BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "满72小时发货"; }
        }

        /// <summary>
        /// Each candidate leads to at most one CreateStockOutOrder call. A candidate with an empty
        /// CustomerOrderNo, or whose customer order is not found, is skipped without any progress
        /// report.
        /// </summary>
        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (ErpEntities entites = new ErpEntities())
                {
                    // Cutoff three days before the current local time: a stock-in order created 73
                    // hours ago qualifies, while one created 71 hours ago cannot start a group on
                    // its own.
                    DateTime dateNow = DateTime.Now.AddDays(-3);
                    IOrderService orderService = Kernel.GetService<IOrderService>();
                    IStorageService storageService = Kernel.GetService<IStorageService>();
                    // Only this first query applies the age cutoff. The sibling queries below drop
                    // it, so younger stock-in orders of the same customer order or shipping group
                    // join the group of an aged one.
                    List<StockInOrder> stockInOrders = entites.StockInOrders.Where(a => dateNow > a.CreatedOn && a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == 5 && a.IsNormalStockOut == true && a.StockOutOrderId == null).ToList();
                    if (stockInOrders.Count() > 0)
                    {
                        // Progress below is i * 100 / Count, so with 8 candidates the fourth (i =
                        // 3) reports 37. The division sits inside the loop, so an empty list never
                        // divides by zero.
                        for (int i = 0; i < stockInOrders.Count(); i++)
                        {
                            var order = stockInOrders[i];
                            // Repeats the query's status and stock-out filter against the entity
                            // as it is held in this context.
                            if (order.StockOutOrderId == null && order.StockOutStatuId == 5)
                            {
                                var customerType = order.ExpressOrder;
                                // ids and l_expressno start fresh for each candidate. The
                                // candidate's own id and serial number go in first, so ids already
                                // holds at least one entry when the count check before
                                // CreateStockOutOrder is reached.
                                var ids = new List<Guid>();
                                StringBuilder l_expressno = new StringBuilder();
                                l_expressno.Append(order.StockInSerialNo);
                                if (!ids.Contains(order.UniqueId))
                                {
                                    ids.Add(order.UniqueId);
                                }
                                if (!string.IsNullOrEmpty(order.CustomerOrderNo))
                                {
                                    var orderNo = order.CustomerOrderNo;
                                    CustomerOrder customerOrder = entites.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                                    if (customerOrder != null)
                                    {
                                        if (customerOrder.CombinedShippingIdentifier != null)
                                        {
                                            // Collects the order numbers of all customer orders
                                            // that carry this CombinedShippingIdentifier, this one
                                            // included, so that their stock-in orders are grouped
                                            // together.
                                            var customerOrderNos = entites.CustomerOrders.Where(a => a.CombinedShippingIdentifier!=null && a.CombinedShippingIdentifier == customerOrder.CombinedShippingIdentifier.Value).Select(a => a.OrderNo).ToList();
                                            if (customerOrderNos.Count() > 0)
                                            {
                                                List<StockInOrder> stockInOrders2 = entites.StockInOrders.Where(a => a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == 5 && customerOrderNos.Contains(a.CustomerOrderNo) && a.IsNormalStockOut == true && a.StockOutOrderId == null).ToList();
                                                if (stockInOrders2.Count() > 0)
                                                {
                                                    foreach (var item in stockInOrders2)
                                                    {
                                                        if (!ids.Contains(item.UniqueId))
                                                        {
                                                            ids.Add(item.UniqueId);
                                                        }
                                                        // The candidate's own serial number is already the
                                                        // first entry, so only other serial numbers are
                                                        // appended, each after a full-width comma: candidate
                                                        // S1 with siblings S1 and S2 gives S1，S2.
                                                        if (item.StockInSerialNo != order.StockInSerialNo)
                                                        {
                                                            l_expressno.Append("，" + item.StockInSerialNo);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a shipping identifier, the group is the
                                            // eligible stock-in orders of this single customer
                                            // order number.
                                            List<StockInOrder> stockInOrders2 = entites.StockInOrders.Where(a => a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == 5 && a.CustomerOrderNo == order.CustomerOrderNo && a.IsNormalStockOut == true && a.StockOutOrderId == null).ToList();
                                            if (stockInOrders2.Count() > 0)
                                            {
                                                foreach (var item in stockInOrders2)
                                                {
                                                    if (!ids.Contains(item.UniqueId))
                                                    {
                                                        ids.Add(item.UniqueId);
                                                    }
                                                    if (item.StockInSerialNo != order.StockInSerialNo)
                                                    {
                                                        l_expressno.Append("，" + item.StockInSerialNo);
                                                    }
                                                }
                                            }
                                        }
                                        if (ids.Count() > 0)
                                        {
                                            _bw.ReportProgress((i * 100) / stockInOrders.Count(), string.Format("这一组出库的入库单号有：{0}", l_expressno.ToString()));
                                            // Passes null for the two middle arguments; the
                                            // 96-hour worker passes a warehouse id and the
                                            // customer OrderId in those places.
                                            storageService.CreateStockOutOrder(ids, null, null, StockOutTypes.满72小时自动出库单);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows any failure, so one failing candidate ends this call and the candidates
                // after it are not processed.
                throw ex;
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(9, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        public int IntevalSecondes
        {
            get { return 7200; }
        }
    }
}
