/*
 * Automatically requests stock-out orders for eligible stock-in records. AutoCreateStockOutOrders
 * groups warehouse 1 records by customer order and chooses a stock-out type from that order's
 * state, then calls CreateStockOutOrder. StockInOrdersAutoStockOut handles warehouse 4 records
 * older than a cutoff, one group at a time, and widens each group to orders with the same
 * combined-shipping identifier. Both build their own ErpEntities context, and both send the record
 * UniqueIds to the IStorageService obtained from Kernel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Wms.Contracts;


namespace PelbeRex.Wms.Core
{

    public class AutoStockOut

    {
        public void AutoCreateStockOutOrders()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // One timestamp is taken before the loop, so every order in the run is aged
                // against the same instant.
                var residenceDate = DateTime.Now;

                // Only distinct order numbers are selected here, so each order is handled once,
                // however many stock-in records it has.
                var lists = db.StockInOrders.Where(a => a.StockOutStatuId == 5
                && a.DeletionStateCode == 0 && a.IsNormalStockOut == true && a.StorageLocation.LocationTypeId == 1
                && a.WarehouseId == 1
                ).Select(a => a.CustomerOrderNo).Distinct();

                foreach (var orderNo in lists)
                {
                    // Customer is included because the final branch reads
                    // Customer.NativeStockOutModeId.
                    var customerOrder = db.CustomerOrders.Include("Customer").FirstOrDefault(p => p.OrderNo == orderNo);
                    if (customerOrder == null)
                    {
                        // Throwing here ends the whole run, so orders later in the sequence are
                        // not processed.
                        throw new Exception("不存在会员订单号");
                    }

                    // The branches are tried in priority order, and each successful request moves
                    // on with continue. An order whose pay audit is old enough gets the HERS type
                    // even if the other conditions also hold. An order that matches no branch is
                    // left alone.
                    if (customerOrder.PayAuditOn != null)
                    {
                        DateTime payAuditOn = customerOrder.PayAuditOn.Value;
                        // TimeSpan.Days counts whole days only, so 5 days 23 hours gives 5 and
                        // does not qualify, while 6 days 1 hour gives 6 and does.
                        if ((residenceDate - payAuditOn).Days > 5)
                        {
                            // The bool result is ignored, so a failed request is not retried or
                            // reported here.
                            CreateStockOutOrder(db, orderNo, StockOutTypes.HERS);
                            continue;
                        }
                    }

                    if (customerOrder.ChinaReceiveFinishedOn.HasValue)
                    {
                        CreateStockOutOrder(db, orderNo, StockOutTypes.HERAboard);
                        continue;
                    }
                    if (customerOrder.Customer.NativeStockOutModeId == 5)
                    {
                        CreateStockOutOrder(db, orderNo, StockOutTypes.HERCollection);
                    }
                }
            }

        }

        /// <summary>
        /// Materialises the qualifying warehouse 4 records first, then walks them in memory.
        /// Records that already have a stock-out order are skipped, and so are records already sent
        /// with an earlier group.
        /// </summary>
        public void StockInOrdersAutoStockOut()
        {
            using (ErpEntities db = new ErpEntities())
            {
                var dateNow = DateTime.Now;
                int warehouseId = 4;
                // Records qualify once more than two whole days have elapsed since creation.
                var createdBefore = dateNow.AddDays(-3);
                // Because the cutoff is now minus three days, a record created 71 hours ago is
                // excluded and one created exactly 72 hours ago is included.
                var stockOutLists = db.StockInOrders.Where(a => a.CreatedOn <= createdBefore && a.StorageLocation.LocationTypeId == 1
                && a.StockOutStatuId == 5 && a.IsNormalStockOut == true && a.WarehouseId == warehouseId).ToList();
                if (stockOutLists.Count() > 0)
                {
                    // Collects the UniqueIds already sent in any group during this run, so a
                    // record that was pulled into a group is not sent again when the loop reaches
                    // it.
                    List<Guid> handledIds = new List<Guid>();
                    foreach (var item in stockOutLists)
                    {
                        if (item.StockOutOrderId != null || handledIds.Contains(item.UniqueId))
                        {
                            continue;
                        }
                        // The list is rebuilt for every record, so the Contains check always
                        // passes. Records already sent with an earlier group are skipped above.
                        List<Guid> uniqueIdLists = new List<Guid>();
                        if (!uniqueIdLists.Contains(item.UniqueId))
                        {
                            uniqueIdLists.Add(item.UniqueId);
                        }
                        var orderNo = item.CustomerOrderNo;
                        // If no customer order matches, the record's group is never sent, and the
                        // record stays eligible for a later run.
                        var customerOrderNew = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                        if (customerOrderNew != null)
                        {
                            if (customerOrderNew.CombinedShippingIdentifier != null)
                            {
                                // The matched order's own number is among the results, because its
                                // CombinedShippingIdentifier satisfies the filter too.
                                var customerOrderNos = db.CustomerOrders.Where(a => a.CombinedShippingIdentifier != null && a.CombinedShippingIdentifier
                                == customerOrderNew.CombinedShippingIdentifier.Value).Select(a => a.OrderNo).ToList();
                                if (customerOrderNos.Count() > 0)
                                {
                                    // This query has no CreatedOn or StockOutOrderId condition.
                                    // Records of the combined orders join the group even if they
                                    // are younger than the cutoff.
                                    var uniqueIdsComm = db.StockInOrders.Where(a => a.StorageLocation.LocationTypeId == 1 && a.StockOutStatuId == 5
                                    && customerOrderNos.Contains(a.CustomerOrderNo) && a.IsNormalStockOut == true && a.WarehouseId == warehouseId
                                    ).Select(a => a.UniqueId).ToList();
                                    if (uniqueIdsComm.Count() > 0)
                                    {
                                        foreach (var itemCommm in uniqueIdsComm)
                                        {
                                            if (!uniqueIdLists.Contains(itemCommm))
                                            {
                                                uniqueIdLists.Add(itemCommm);
                                            }
                                        }

                                    }
                                }
                            }
                            // The group always holds at least the current record, so this branch
                            // runs whenever a customer order was found.
                            if (uniqueIdLists.Count() > 0)
                            {
                                IStorageService storageService = Kernel.GetService<IStorageService>();
                                storageService.CreateStockOutOrder(uniqueIdLists, null,
                            null, StockOutTypes.Housekeeping);//自动创建出库指令
                                // Ids are marked handled whatever the service returns. Example:
                                // records A and B belong to two orders that share a combined
                                // identifier. Processing A sends {A, B}, and B is skipped when the
                                // loop reaches it.
                                handledIds.AddRange(uniqueIdLists);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the storage service's result for every matching record of the order. Unlike the
        /// caller's query, this one has no warehouse filter.
        /// </summary>
        private bool CreateStockOutOrder(ErpEntities db, string customerOrderNo, StockOutTypes stock_out_types)
        {
            // The list may be empty if no record still matches; it is passed to the service as it
            // is.
            var uniqueIdLists = db.StockInOrders.Where(a =>
                     a.StockOutStatuId == 5 && a.DeletionStateCode == 0 && a.IsNormalStockOut == true
                     && a.CustomerOrderNo == customerOrderNo
                     && a.StorageLocation.LocationTypeId == 1
                    ).Select(a => a.UniqueId).ToList();
            IStorageService storageService = Kernel.GetService<IStorageService>();
            if (storageService.CreateStockOutOrder(uniqueIdLists, null,
                    null, stock_out_types))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
