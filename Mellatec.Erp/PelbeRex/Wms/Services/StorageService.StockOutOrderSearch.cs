/*
 * Searches one warehouse's stock-out orders by optional filters and returns them as API models
 * with totals drawn from their linked stock-in orders. A filtered query picks the order entities.
 * For each one, the linked stock-in orders are loaded, their weights and volumes are summed, and
 * the first one's storage location gives the current warehouse name. Orders with no linked
 * stock-in order are left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Messages;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Wms.Contracts;
using StockOutOrder = Mellatec.Api.Domain.StockOutOrder;
using StockOutOrderEntity = Mellatec.Data.SqlClient.StockOutOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
namespace PelbeRex.Wms.Services
{
    public partial class StorageService : IStorageService
    {

        #region 出库单查询

        /// <summary>
        /// 出库单查询
        /// </summary>
        /// <param name="warehouse_id">仓库Id</param>
        /// <param name="in_stock_status_id">入库状态</param>
        /// <param name="order_no">订单号</param>
        /// <param name="box_label">箱号</param>
        /// <param name="package_label">出库单号</param>
        /// <param name="customer_no">客户单号</param>
        public List<StockOutOrder> GetStockOutOrdersList(int warehouse_id, int? in_stock_status_id, string order_no, string box_label, string package_label, string customer_no)
        {
            // Every read below, including the navigation chains, runs inside this block, so the
            // list is fully built before db is disposed.
            using (Db db = new Db(true))
            {
                // A null status means no status filter, and an empty serial, customer number, order
                // number or box label skips that filter. Order and box numbers match through the stock-in orders
                // joined to their boxes. The cast to long? is there because a stock-in order's
                // StockOutOrderId can be null.
                var model1 = db.StockOutOrders.Where(o => o.WarehouseId == warehouse_id
                    && (in_stock_status_id.HasValue && o.InStockStatusId == in_stock_status_id || !in_stock_status_id.HasValue)
                    && (string.IsNullOrEmpty(package_label) || o.StockOutSerialNo == package_label)
                    && (string.IsNullOrEmpty(customer_no) || o.CustomerCode == customer_no)
                    && (string.IsNullOrEmpty(order_no) || (from b in db.StockInOrders
                                                           join c in db.StockOutBoxes on b.BoxId equals c.BoxId
                                                           where c.CTWOrderNo == order_no
                                                           select b.StockOutOrderId).Contains(o.StockOutOrderId))
                    && (string.IsNullOrEmpty(box_label) || (from b in db.StockInOrders
                                                            join d in db.StockOutBoxes on b.BoxId equals d.BoxId
                                                            where d.BoxSerialNo == box_label
                                                            select b.StockOutOrderId).Contains(o.StockOutOrderId)));
                // Filled in the order the query yields rows; the query has no OrderBy, so that
                // order is whatever the database returns.
                List<StockOutOrder> stockOutOrderList = new List<StockOutOrder>();
                // Enumerating runs the filtered query, and each row then issues its own query for
                // stock-in orders.
                using (IEnumerator<StockOutOrderEntity> enumerator = model1.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        StockOutOrderEntity model2 = enumerator.Current;
                        // Matches stock-in orders by nullable foreign key, checking HasValue
                        // before comparing so that unlinked stock-in orders are skipped.
                        List<StockInOrder> stockInOrderList = db.StockInOrders.Where(p => p.StockOutOrderId.HasValue && p.StockOutOrderId.Value == model2.StockOutOrderId).ToList();
                        // A stock-out order with no linked stock-in orders is dropped even when it
                        // passes every filter.
                        if (stockInOrderList.Count >= 1)
                        {
                            // Null weights and volumes count as nothing: weights 2.5, null and 1.0
                            // sum to 3.5, and a list of all nulls sums to 0.
                            decimal weight = stockInOrderList.Where(o => o.Weight.HasValue).Sum(o => o.Weight.Value);
                            decimal volume = stockInOrderList.Where(o => o.Volume.HasValue).Sum(o => o.Volume.Value);
                            // Only the first stock-in order's location is used, reached through
                            // location, floor, aisle, zone and storage to the warehouse. With no
                            // ordering, which record comes first is not fixed.
                            string currentWarehouseName = stockInOrderList.First().StorageLocation.StorageFloor.StorageAisle.StorageZone.Storage.Warehouse.WareHouseName;

                            // OrderNo takes the serial number. The target warehouse is the order's
                            // own, while the current one comes from stock-in storage. Status and
                            // district use their CnName.
                            StockOutOrder stockOutOrder1 = new StockOutOrder()
                            {
                                OrderNo = model2.StockOutSerialNo,
                                CreatedOn = model2.CreatedOn,
                                BoxUpStatus = model2.BoxUpStatu.CnName,
                                CustomerCode = model2.CustomerCode,
                                CurrentWareHouseName = currentWarehouseName,
                                TargetWareHouseName = model2.Warehouse.WareHouseName,
                                Weight = weight,
                                Volume = volume,
                                DistrictName = model2.District.CnName,
                                Address = model2.Address,
                                PostalCode = model2.Postalcode,
                                ReceiverName = model2.ReceiverName,
                                Mobile = model2.Mobile,
                                Phone = model2.Phone,
                                UniqueId = model2.UniqueId,
                                CreatedById = model2.CreatedById,
                                CreatedByName = model2.CreatedByName,
                                ModifiedById = model2.ModifiedById,
                                ModifiedByName = model2.ModifiedByName,
                                ModifiedOn = model2.ModifiedOn
                            };

                            stockOutOrderList.Add(stockOutOrder1);
                        }
                    }
                }
                // An empty list, never null, when nothing matches.
                return stockOutOrderList;
            }
        }
        #endregion

    }
}
