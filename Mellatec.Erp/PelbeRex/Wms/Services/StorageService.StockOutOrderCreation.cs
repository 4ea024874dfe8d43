/*
 * Turns stock-in records that are waiting to leave the warehouse into a single stock-out order,
 * and builds trace entries for customer and purchase orders. The two list-based methods load the
 * qualifying stock-in rows, queue the matching temp rows for deletion, read a customer order for
 * the target warehouse and delivery details, add a new StockOutOrder, and link each stock-in row
 * to it. All of this is written by one SaveChanges call at the end. The Guid-based overloads first
 * collect stock-in ids, either for one customer order or for every order sharing a combined
 * shipping identifier, then call the list method with a null warehouse and a null order id. The
 * trace methods query a context supplied by the caller and return null when the number is empty or
 * matches nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Wms.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Data;
using Mellatec;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;
using LocationType = PelbeRex.Wms.Enums.LocationType;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
    public partial class StorageService : IStorageService
    {
        /// <summary>
        /// 创建出库单WMS
        /// </summary>
        public bool CreateStockOutOrder(List<Guid> stock_in_unique_ids, int? warehouse_id, long? customer_order_id, StockOutTypes stock_out_types)
        {
            // Each call opens its own context, and nothing below is written until SaveChanges. Any
            // exception thrown before that point therefore leaves the database unchanged.
            using (var db = new ErpEntities())
            {
                // Filled from the customer order further down and stored on the new order as
                // TargetWarehouseId.
                int? target_warehouse_id = null;

                // An empty id list throws. By contrast, ids that the query below filters out only
                // lead to a false return.
                if (stock_in_unique_ids.Count() == 0)
                {
                    throw new Exception("没有数据出库，请检查数据");
                }

                // warehouse_id and customer_order_id must both be null or both be set. For
                // example, (5, null) throws. With (null, null) the check passes, and the customer
                // order is later found through the first stock-in row's CustomerOrderNo.
                if ((warehouse_id == null && customer_order_id != null) || (warehouse_id != null && customer_order_id == null))
                {
                    throw new Exception("目标仓库和会员订单必须同时有值或同时为空");
                }

                // Only rows still waiting for stock-out and not yet linked to a stock-out order
                // are loaded. Requested ids that are already linked or in another status are
                // dropped without an error.
                var stock_in_order_list = db.StockInOrders.Where(a => stock_in_unique_ids.Contains(a.UniqueId) && a.StockOutStatuId == (byte)StockOutStatus.WaitStockOut && a.StockOutOrderId == null).ToList();
                // Returns false without changing anything when no requested row qualifies, for
                // example when the same ids are sent again after a successful call.
                if (stock_in_order_list.Count() == 0)
                {
                    return false;
                }

                if (!stock_in_order_list.All(p => p.StockOutStatuId == (byte)StockOutStatus.WaitStockOut))
                {
                    throw new Exception("传入的数据不全部都是等待出库");
                }

                // The first loaded row alone decides the warehouse and, when no customer order id
                // is given, which customer order is used. The other rows' values are not compared
                // with it.
                var stock_in_order = stock_in_order_list.FirstOrDefault();
                CustomerOrder c_order = new CustomerOrder();

                #region 删除待出库中的数据

                // For each stock-in row, at most one TempStockInOrder with the same
                // StockInSerialNo is removed, because FirstOrDefault returns only one. The
                // deletion is applied at SaveChanges.
                foreach (var item in stock_in_order_list)
                {
                    TempStockInOrder temporder = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == item.StockInSerialNo);

                    if (temporder != null)
                    {
                        db.TempStockInOrders.DeleteObject(temporder);
                    }
                }

                #endregion

                // When customer_order_id is given, the customer order is looked up by its id.
                // Otherwise it is looked up by the first row's CustomerOrderNo. Either way it
                // supplies the target warehouse, customer code, district, address and contact
                // fields.
                if (customer_order_id != null)
                {
                    c_order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == customer_order_id.Value);
                    target_warehouse_id = c_order.WarehouseId;
                }
                else
                {
                    c_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == stock_in_order.CustomerOrderNo);
                    target_warehouse_id = c_order.WarehouseId;

                    var custoemr_order_source_id = c_order.CustomerOrderSourceId;
                }

                #region 创建出库单

                StockOutOrder new_stock_order = new StockOutOrder();
                // The id comes from RandomHelper, and the serial number comes from a database
                // sequence keyed on the StockOutOrders table and its StockOutSerialNo column.
                new_stock_order.StockOutOrderId = RandomHelper.GetRandomNumber();
                new_stock_order.StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Gxb365Erp);
                new_stock_order.CustomerCode = c_order.CustomerCode;
                // The stock-in row's TargetWarehouseId wins when it is set and differs from
                // WarehouseId. For example, WarehouseId 3 with TargetWarehouseId 7 gives 7, while
                // a target of null or 3 gives 3.
                new_stock_order.WarehouseId = stock_in_order.WarehouseId;
                if (stock_in_order.TargetWarehouseId != null && stock_in_order.WarehouseId != stock_in_order.TargetWarehouseId)
                {
                    new_stock_order.WarehouseId = stock_in_order.TargetWarehouseId.Value;
                }
                // A new order starts waiting for packing, not boxed, not printed, and in split
                // mode.
                new_stock_order.InStockStatusId = (byte)InStockStatus.WaitPacking;//待出库
                //另存入原始仓库信息
                new_stock_order.TargetWarehouseId = target_warehouse_id;
                new_stock_order.DistrictId = c_order.DistrictId;
                new_stock_order.BoxUpStatuId = (byte)BoxUpStatus.No;
                new_stock_order.PrintStatusId = (byte)PrintStatus.WaitPrint;
                new_stock_order.StockOutModeId = (byte)StockOutMode.Split;
                new_stock_order.Address = c_order.Address;
                new_stock_order.Postalcode = c_order.Postalcode;
                new_stock_order.ReceiverName = c_order.ReceiverName;
                new_stock_order.Mobile = c_order.Mobile;
                new_stock_order.Phone = c_order.Phone;
                new_stock_order.StockOutTypeId = (byte)stock_out_types;
                // Timestamps are UTC shifted by eight hours. The same shift is used for StockOutOn
                // on the linked stock-in rows.
                new_stock_order.CreatedOn = DateTime.UtcNow.AddHours(8);
                new_stock_order.CreatedById = MellatecContext.Current.User.UserId;
                new_stock_order.CreatedByName = MellatecContext.Current.User.NativeName;
                new_stock_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                new_stock_order.ModifiedById = MellatecContext.Current.User.UserId;
                new_stock_order.ModifiedByName = MellatecContext.Current.User.NativeName;
                new_stock_order.DeletionStateCode = (byte)DeletionStateCode.Normal;
                new_stock_order.UniqueId = Guid.NewGuid();
                // IsAssign is false only for ForceTrace and true for every other stock-out type.
                bool isAssign = true;
                if (stock_out_types == StockOutTypes.ForceTrace)
                {
                    isAssign = false;
                }
                new_stock_order.IsAssign = isAssign;
                // AddObject only registers the order with the context; the insert happens at
                // SaveChanges together with the other changes.
                db.StockOutOrders.AddObject(new_stock_order);
                List<PurchaseItem> purchase_list = new List<PurchaseItem>();
                #endregion

                #region 货单主表更新出库号，货单明细更新状态，采购单明细更新状态
                // Each row is fetched again by UniqueId through the same context, marked InStock,
                // and stamped with the new order's id, time and user.
                foreach (var unique_id in stock_in_order_list.Select(a => a.UniqueId))
                {
                    var stock = db.StockInOrders.FirstOrDefault(p => p.UniqueId == unique_id);
                    stock.StockOutStatuId = (byte)StockOutStatus.InStock;
                    stock.StockOutOrderId = new_stock_order.StockOutOrderId;
                    stock.StockOutOn = DateTime.UtcNow.AddHours(8);
                    stock.StockOutById = MellatecContext.Current.User.UserId;
                    stock.StockOutByName = MellatecContext.Current.User.NativeName;
                    // Purchase items are reached through the stock-in order details. Contains
                    // keeps an item from being added twice when several rows share it.
                    var pList = (from a in db.PurchaseItems join b in db.StockInOrderDetails on a.PurchaseItemId equals b.PurchaseItemId where b.StockInOrderId == stock.StockInOrderId select a).ToList();
                    foreach (var p in pList)
                    {
                        if (!purchase_list.Contains(p))
                        {
                            purchase_list.Add(p);
                        }
                    }
                }


                // True when SaveChanges reports at least one affected row, otherwise false.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }

        }

        /// <summary>
        /// Follows the same steps as the list-based CreateStockOutOrder, except that IsAssign is
        /// taken from is_assign instead of being derived from stock_out_types.
        /// </summary>
        public bool CreateStockOutOrderByNew(List<Guid> stock_in_unique_ids, int? warehouse_id, long? customer_order_id, StockOutTypes stock_out_types, bool is_assign)
        {
            using (var db = new ErpEntities())
            {
                int? target_warehouse_id = null;

                if (stock_in_unique_ids.Count() == 0)
                {
                    throw new Exception("没有数据出库，请检查数据");
                }

                if ((warehouse_id == null && customer_order_id != null) || (warehouse_id != null && customer_order_id == null))
                {
                    throw new Exception("目标仓库和会员订单必须同时有值或同时为空");
                }

                // The same filter applies: only rows that are waiting and not yet linked are
                // loaded, and an empty result returns false.
                var stock_in_order_list = db.StockInOrders.Where(a => stock_in_unique_ids.Contains(a.UniqueId) && a.StockOutStatuId == (byte)StockOutStatus.WaitStockOut && a.StockOutOrderId == null).ToList();
                if (stock_in_order_list.Count() == 0)
                {
                    return false;
                }

                if (!stock_in_order_list.All(p => p.StockOutStatuId == (byte)StockOutStatus.WaitStockOut))
                {
                    throw new Exception("传入的数据不全部都是等待出库");
                }

                var stock_in_order = stock_in_order_list.FirstOrDefault();
                CustomerOrder c_order = new CustomerOrder();

                #region 删除待出库中的数据

                // Temp rows matching each serial number are queued for deletion, at most one per
                // stock-in row.
                foreach (var item in stock_in_order_list)
                {
                    TempStockInOrder temporder = db.TempStockInOrders.FirstOrDefault(p => p.StockInSerialNo == item.StockInSerialNo);

                    if (temporder != null)
                    {
                        db.TempStockInOrders.DeleteObject(temporder);
                    }
                }

                #endregion

                // The customer order is taken by id or by the first row's CustomerOrderNo, as in
                // the overload above.
                if (customer_order_id != null)
                {
                    c_order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == customer_order_id.Value);
                    target_warehouse_id = c_order.WarehouseId;
                }
                else
                {
                    c_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == stock_in_order.CustomerOrderNo);
                    target_warehouse_id = c_order.WarehouseId;

                    var custoemr_order_source_id = c_order.CustomerOrderSourceId;
                }

                #region 创建出库单

                StockOutOrder new_stock_order = new StockOutOrder();
                new_stock_order.StockOutOrderId = RandomHelper.GetRandomNumber();
                new_stock_order.StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.Gxb365Erp);
                new_stock_order.CustomerCode = c_order.CustomerCode;
                new_stock_order.WarehouseId = stock_in_order.WarehouseId;
                // The stock-in row's differing TargetWarehouseId replaces WarehouseId as the
                // order's warehouse.
                if (stock_in_order.TargetWarehouseId != null && stock_in_order.WarehouseId != stock_in_order.TargetWarehouseId)
                {
                    new_stock_order.WarehouseId = stock_in_order.TargetWarehouseId.Value;
                }
                new_stock_order.InStockStatusId = (byte)InStockStatus.WaitPacking;//待出库
                //另存入原始仓库信息
                new_stock_order.TargetWarehouseId = target_warehouse_id;
                new_stock_order.DistrictId = c_order.DistrictId;
                new_stock_order.BoxUpStatuId = (byte)BoxUpStatus.No;
                new_stock_order.PrintStatusId = (byte)PrintStatus.WaitPrint;
                new_stock_order.StockOutModeId = (byte)StockOutMode.Split;
                new_stock_order.Address = c_order.Address;
                new_stock_order.Postalcode = c_order.Postalcode;
                new_stock_order.ReceiverName = c_order.ReceiverName;
                new_stock_order.Mobile = c_order.Mobile;
                new_stock_order.Phone = c_order.Phone;
                new_stock_order.StockOutTypeId = (byte)stock_out_types;
                new_stock_order.CreatedOn = DateTime.UtcNow.AddHours(8);
                new_stock_order.CreatedById = MellatecContext.Current.User.UserId;
                new_stock_order.CreatedByName = MellatecContext.Current.User.NativeName;
                new_stock_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                new_stock_order.ModifiedById = MellatecContext.Current.User.UserId;
                new_stock_order.ModifiedByName = MellatecContext.Current.User.NativeName;
                new_stock_order.DeletionStateCode = (byte)DeletionStateCode.Normal;
                new_stock_order.UniqueId = Guid.NewGuid();
                // The caller decides assignment here, so ForceTrace gets no special handling.
                new_stock_order.IsAssign = is_assign;
                db.StockOutOrders.AddObject(new_stock_order);
                List<PurchaseItem> purchase_list = new List<PurchaseItem>();
                #endregion

                #region 货单主表更新出库号，货单明细更新状态，采购单明细更新状态
                // Each loaded row is linked to the new order and marked InStock before the single
                // save.
                foreach (var unique_id in stock_in_order_list.Select(a => a.UniqueId))
                {
                    var stock = db.StockInOrders.FirstOrDefault(p => p.UniqueId == unique_id);
                    stock.StockOutStatuId = (byte)StockOutStatus.InStock;
                    stock.StockOutOrderId = new_stock_order.StockOutOrderId;
                    stock.StockOutOn = DateTime.UtcNow.AddHours(8);
                    stock.StockOutById = MellatecContext.Current.User.UserId;
                    stock.StockOutByName = MellatecContext.Current.User.NativeName;
                    var pList = (from a in db.PurchaseItems join b in db.StockInOrderDetails on a.PurchaseItemId equals b.PurchaseItemId where b.StockInOrderId == stock.StockInOrderId select a).ToList();
                    foreach (var p in pList)
                    {
                        if (!purchase_list.Contains(p))
                        {
                            purchase_list.Add(p);
                        }
                    }
                }


                // True when at least one row was affected.
                if (db.SaveChanges() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                #endregion
            }

        }

        /// <summary>
        /// 创建出库单
        /// </summary>
        /// <param name="customer_order_unique_id"></param>
        /// <param name="stock_out_types"></param>
        public bool CreateStockOutOrder(Guid customer_order_unique_id, Mellatec.Api.Enums.StockOutTypes stock_out_types)
        {
            using (var db = new ErpEntities())
            {
                // Finds the customer order by its UniqueId. Its OrderNo is then used to select the
                // stock-in rows.
                var customer_order = db.CustomerOrders.FirstOrDefault(o => o.UniqueId == customer_order_unique_id);
                // Selects rows that are waiting for stock-out, in normal deletion state, and
                // stored at a location of type StorageLocation. If none match, the delegated call
                // throws because its list is empty.
                var unique_id_list = db.StockInOrders.Where(a => a.CustomerOrderNo == customer_order.OrderNo && a.StockOutStatuId == (byte)StockOutStatus.WaitStockOut && a.DeletionStateCode == (byte)DeletionStateCode.Normal && a.StorageLocation.LocationTypeId == (byte)LocationType.StorageLocation).Select(a => a.UniqueId).ToList();
                var api = Mellatec.Kernel.GetService<IStorageService>();
                // Passes null for both the warehouse and the customer order id, so the pairing
                // check passes and the customer order is found again from the first row's
                // CustomerOrderNo.
                return CreateStockOutOrder(unique_id_list, null, null, stock_out_types);
            }
        }

        public bool CreateStockOutOrderByCombinedShippingIdentifier(Guid combined_unique_id, Mellatec.Api.Enums.StockOutTypes stock_out_types)
        {
            using (var db = new ErpEntities())
            {
                // Collects the order numbers of every customer order sharing the combined
                // identifier, so that all of their qualifying stock-in rows go into one stock-out
                // order.
                var customerOrderNos = db.CustomerOrders.Where(a => a.CombinedShippingIdentifier == combined_unique_id).Select(a => a.OrderNo).ToList();
                // Uses the same status, deletion-state and location-type filter as the
                // single-order overload, matched against all the collected order numbers.
                var unique_id_list = db.StockInOrders.Where(a => a.StockOutStatuId == (byte)StockOutStatus.WaitStockOut && a.DeletionStateCode == (byte)DeletionStateCode.Normal && a.StorageLocation.LocationTypeId == (byte)LocationType.StorageLocation && customerOrderNos.Contains(a.CustomerOrderNo)).Select(a => a.UniqueId).ToList();
                var api = Mellatec.Kernel.GetService<IStorageService>();
                // Delegates with null warehouse and null order id. The first loaded row's
                // CustomerOrderNo then decides which of the combined orders supplies the address
                // and target warehouse.
                return CreateStockOutOrder(unique_id_list, null, null, stock_out_types);
            }
        }

        #region 生命周期接口  获得数据 方法

        /// <summary>
        /// Builds the customer-ordering step of a trace, using the customer code as operator and
        /// the order's CreatedOn as the time. Returns null for an empty number or when no order
        /// matches.
        /// </summary>
        public Mellatec.Api.Domain.OperaterOrder GetCustomerOrderTrace(Mellatec.Data.SqlClient.ErpEntities db, string customer_order_no)
        {
            if (!string.IsNullOrEmpty(customer_order_no))
            {
                var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == customer_order_no);

                if (order != null)
                {
                    return new Mellatec.Api.Domain.OperaterOrder()
                    {
                        ProjectName = "客户下单",
                        Operater = order.CustomerCode,
                        OperaterOn = order.CreatedOn,
                        Message = string.Format("会员订单号：{0}", order.OrderNo)
                    };
                }

            }
            else
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Builds the purchasing step of a trace from the purchaser's name, PurchasedOn and
        /// OutPaySN. The message shows the purchase order number and OutTradeSN. Returns null for
        /// an empty number or when no order matches.
        /// </summary>
        public Mellatec.Api.Domain.OperaterOrder GetPurchaseOrderTrace(Mellatec.Data.SqlClient.ErpEntities db, string purchase_order_no)
        {
            if (!string.IsNullOrEmpty(purchase_order_no))
            {
                var order = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderNo == purchase_order_no);

                if (order != null)
                {
                    return new Mellatec.Api.Domain.OperaterOrder()
                    {
                        ProjectName = "采购",
                        Operater = order.PurchaseByName,
                        OperaterOn = order.PurchasedOn,
                        OutPaySN = order.OutPaySN,
                        Message = string.Format("采购单号：{0}       淘宝订单号：{1}", order.PurchaseOrderNo, order.OutTradeSN)
                    };
                }
            }
            else
            {
                return null;
            }
            return null;
        }
        #endregion
    }
}
