/*
 * Turns warehouse records into timeline entries of type OperaterOrder: seller dispatch, QC
 * stock-in, stock-out, stock-out inspection, boxing, overseas shipping, overseas receipt and
 * overseas stock-out. It also stages garbage data records and attaches a purchase order's items to
 * an existing express order. It pages a customer's transport boxes read through a stored
 * procedure. Most methods take the caller's ErpEntities context. CreateDataRecord only stages its
 * row and never saves it. SaveExpressOrder stages its changes, calls SaveChanges itself and only
 * then runs the follow-up status services.
 */
namespace PelbeRex.Wms.Services
{
    using System;
    #region 系统引用

    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Xml;

    using Mellatec;

    using Mellatec.Data.SqlClient;
    using Mellatec.Api;
    using Mellatec.Api.Domain;
    using Mellatec.Api.Enums;

    using Mellatec.Server.Services;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Services.Contracts.B2B.Orders;
    using Mellatec.B2B.Orders;
    using Mellatec.B2B.Orders.Contracts;
    using Mellatec.Wms.Contracts;
    using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;

    #endregion

    public partial class StorageService : IStorageService
    {
        #region 订单操作日志

        /// <summary>
        /// Looks up the express order by id. If none exists it returns null; otherwise it returns a
        /// dispatch entry titled with the company name, stamped with the order's creator and
        /// creation time, with the express number in the message. The Company navigation must
        /// resolve, because its CompanyName is read without a null check.
        /// </summary>
        public OperaterOrder GetExpressOrderTrace(ErpEntities db, long express_order_id)
        {
            var express_order = db.ExpressOrders.FirstOrDefault(p => p.ExpressOrderId == express_order_id);
            if (express_order != null)
            {
                return new OperaterOrder
                {
                    ProjectName = "卖家发货 " + express_order.Company.CompanyName,
                    Operater = express_order.CreatedByName,
                    OperaterOn = express_order.CreatedOn,
                    Message = String.Format("快递单号：{0}", express_order.ExpressNo)
                };
            }
            return null;
        }

        /// <summary>
        /// Has no null checks, so the caller must pass a stock-in order whose ExpressOrder and
        /// ExpressOrder.StockInMode are both reachable. The message puts the stock-in mode's
        /// Chinese name in front of the stock-in serial number.
        /// </summary>
        public OperaterOrder GetStockInOrderTrace(StockInOrder stock_in_order)
        {
            return new OperaterOrder
            {
                ProjectName = "QC入库",
                Operater = stock_in_order.CreatedByName,
                OperaterOn = stock_in_order.CreatedOn,
                Message = String.Format("{0} 入库单号：{1}", stock_in_order.ExpressOrder.StockInMode.CnName, stock_in_order.StockInSerialNo)
            };
        }

        /// <summary>
        /// Returns null in two cases: the id is null, or no stock-out order matches it. Otherwise
        /// the entry carries the order's creator, creation time and stock-out serial number.
        /// </summary>
        public OperaterOrder GetStockOutOrderTrace(ErpEntities db, long? stock_out_order_id)
        {
            if (stock_out_order_id != null)
            {
                var stockOutOrder = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == stock_out_order_id.Value);
                if (stockOutOrder != null)
                {
                    return new OperaterOrder
                    {
                        ProjectName = "出库",
                        Operater = stockOutOrder.CreatedByName,
                        OperaterOn = stockOutOrder.CreatedOn,
                        Message = String.Format("出库单号：{0}", stockOutOrder.StockOutSerialNo)
                    };
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns null unless the stock-out order exists and has been checked. The entry then uses
        /// the checker's name and check time instead of the creator's.
        /// </summary>
        public OperaterOrder GetStockOutCheckTrace(ErpEntities db, long? stock_out_order_id)
        {
            if (stock_out_order_id != null)
            {
                // Putting CheckedOn != null in the query is what makes the later CheckedOn.Value
                // safe: an unchecked order comes back as null and is never dereferenced.
                var stockOutOrder = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == stock_out_order_id.Value && p.CheckedOn != null);
                if (stockOutOrder != null)
                {
                    return new OperaterOrder
                    {
                        ProjectName = "出库验视",
                        Operater = stockOutOrder.CheckedByName,
                        OperaterOn = stockOutOrder.CheckedOn.Value,
                        Message = String.Format("出库单号：{0}", stockOutOrder.StockOutSerialNo)
                    };
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns null only when box is null. For any other status, or for an outbound box with no
        /// StockOutOn, it returns the empty OperaterOrder created below, so callers get a blank
        /// entry rather than null.
        /// </summary>
        public OperaterOrder GetStockOutBoxesTrace(StockOutBox box, InStockStatus in_stock_statu)
        {
            if (box != null)
            {
                var result = new OperaterOrder();
                // A box in the overseas-bound status produces the packing entry, built from the
                // box's creation data plus its serial number, weight, volume and length, width and
                // height.
                if (in_stock_statu == InStockStatus.发往海外)
                {
                    result = new OperaterOrder
                    {
                        ProjectName = "装箱",
                        Operater = box.CreatedByName,
                        OperaterOn = box.CreatedOn,
                        Message = String.Format("箱子号：{0}，重量：{1}，体积：{2},尺寸：长{3}*宽{4}*高{5}", box.BoxSerialNo, box.BoxWeight, box.BoxVolume, box.BoxLength, box.BoxWidth, box.BoxHeight)
                    };
                }
                else if (in_stock_statu == InStockStatus.已出库)
                {
                    // A box in the stocked-out status produces an entry only once StockOutOn is
                    // set. A box without it falls through and keeps the blank result.
                    if (box.StockOutOn != null)
                    {
                        string cabinetMessage = String.Empty;
                        // The cabinet sentence is added only after a cabinet sync date exists.
                        // Until then cabinetMessage stays empty and the message ends right after
                        // the international order number.
                        if (box.SynCabinetNoDate != null)
                        {
                            cabinetMessage = String.Format("国际订单上柜时间：{0},柜子号：{1}", box.SynCabinetNoDate, box.CabinetNo);
                        }
                        result = new OperaterOrder
                        {
                            ProjectName = "发往海外",
                            Operater = box.StockOutByName,
                            OperaterOn = box.StockOutOn.Value,
                            Message = String.Format("箱子号：{0}，国际订单号：{1}。{2}", box.BoxSerialNo, box.CTWOrderNo, cabinetMessage)
                        };
                    }
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// Uses the same statuses as GetStockOutBoxesTrace but reads the overseas fields:
        /// ReceivedOn for the overseas-bound status and StockOutOn for the stocked-out status. The
        /// result follows the same pattern: null only for a null box, and a blank entry when the
        /// needed timestamp is missing or the status is any other value.
        /// </summary>
        public OperaterOrder GetTransportStockOutBoxesTrace(StockOutBox transport_box, InStockStatus in_stock_statu, bool is_normal_box)
        {
            if (transport_box != null)
            {
                // is_normal_box only chooses the leading label of the message. It does not change
                // which fields are read.
                string is_normol = is_normal_box ? "正常箱子" : "转运包裹，泰国新建箱子";
                var result = new OperaterOrder();

                if (in_stock_statu == InStockStatus.发往海外)
                {
                    if (transport_box.ReceivedOn != null)
                    {
                        result = new OperaterOrder
                        {
                            ProjectName = "海外签收",
                            Operater = transport_box.ReceivedByName,
                            OperaterOn = transport_box.ReceivedOn.Value,
                            Message = String.Format("{0}，箱子号：{1}，重量：{2}，体积：{3}", is_normol, transport_box.BoxSerialNo, transport_box.BoxWeight, transport_box.BoxVolume)
                        };
                    }
                }
                else if (in_stock_statu == InStockStatus.已出库)
                {
                    if (transport_box.StockOutOn != null)
                    {
                        result = new OperaterOrder
                        {
                            ProjectName = "海外出库",
                            Operater = transport_box.StockOutByName,
                            OperaterOn = transport_box.StockOutOn.Value,
                            Message = String.Format("{0}，箱子号：{1}，重量：{2}，体积：{3}", is_normol, transport_box.BoxSerialNo, transport_box.BoxWeight, transport_box.BoxVolume)
                        };
                    }
                }
                return result;
            }
            return null;
        }
        #endregion

        #region QC减库存不准添加垃圾记录
        #region 添加垃圾记录

        /// <summary>
        /// Only adds the record to the context's pending changes and always returns true. Nothing
        /// is written until the caller runs SaveChanges on the same db. data_reason_id must have a
        /// value: .Value on a null nullable throws InvalidOperationException before the record is
        /// added.
        /// </summary>
        public bool CreateDataRecord(ErpEntities db, string key_1, string key_2, string key_3, string key_4, string key_5, int warehouse_id, DataRecordTypes record_type_id, byte? data_reason_id, string xml)
        {
            // The record type enum is stored as a byte. CreatedOn is UTC plus eight hours, the
            // same clock used by the other timestamps in this file. The creator comes from the
            // current MellatecContext user, so a user must be set on that context when this runs.
            var data = new GarbageDataRecord
            {
                Key1 = key_1,
                Key2 = key_2,
                Key3 = key_3,
                Key4 = key_4,
                Key5 = key_5,
                WarehouseId = warehouse_id,
                DataRecordTypeId = (byte)record_type_id,
                DataReasonId = data_reason_id.Value,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                DataXml = xml,
                UniqueId = Guid.NewGuid()
            };
            db.GarbageDataRecords.AddObject(data);
            return true;
        }
        #endregion
        #endregion

        #region 保存物流单信息
        /// <summary>
        /// Attaches purchase items to the existing express order found by unique_id. It copies
        /// customer and purchase details onto that express order, updates item and customer order
        /// statuses, and adds a purchase order trace. All of this happens in one SaveChanges. It
        /// throws when there are no lines, when every quantity is zero, when the package is
        /// missing, when the order already has status 200, or when no line survives the quantity
        /// check.
        /// </summary>
        public bool SaveExpressOrder(ErpEntities db, PurchaseOrder purchaseOrder, List<PurchaseItem> items, List<ExpressOrders2PurchaseItems> express_orders_2_purchase_order_items, Guid unique_id, DateTime sent_on, long created_by_id, string created_by_name, Guid page_id)
        {
            if (express_orders_2_purchase_order_items == null || express_orders_2_purchase_order_items.Count == 0)
            {
                throw new Exception("物流订单里面没有货物信息，无法保存。");
            }
            else
            {
                if (express_orders_2_purchase_order_items.All(p => p.Quantity == 0))
                {
                    throw new Exception("物流订单的详情SKU，发货数量至少有一个发货数量大于0");
                }
            }
            // The express order must already exist. This method fills in an existing express order
            // and never creates one.
            var expressOrder = db.ExpressOrders.FirstOrDefault(p => p.UniqueId == unique_id);
            if (expressOrder == null)
            {
                throw new Exception("包裹不存在，请重新检索");
            }
            else
            {
                // An express order with status 200 is rejected, so an order in that state cannot
                // be synced again.
                if (expressOrder.ExpressOrderStatuId == 200)
                {
                    throw new Exception("当前包裹已经入库，不能再次同步");
                }
                // Orders from the stocking source take their customer details from the
                // apply-for-stocking order with the same number. They get the fixed stocking label
                // as customer code and name, and their package source is set to 75. All other
                // sources copy code, name and creation time from the matching customer order.
                if (purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.天猫备货)
                {
                    var applyOrder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                    if (applyOrder != null)
                    {
                        // The existing values on the express order win. Each field is filled only
                        // while it is null or empty, so running the sync again does not overwrite
                        // details that were entered earlier.
                        if (string.IsNullOrEmpty(expressOrder.CustomerCode))
                        {
                            expressOrder.CustomerCode = "备货单";
                        }
                        if (string.IsNullOrEmpty(expressOrder.CustomerName))
                        {
                            expressOrder.CustomerName = "备货单";
                        }
                        if (expressOrder.CustomerOrderCreatedOn == null)
                        {
                            expressOrder.CustomerOrderCreatedOn = applyOrder.CreatedOn;
                        }
                    }
                    expressOrder.PackageSourceId = 75;
                }
                else
                {
                    var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                    if (customerOrder != null)
                    {
                        if (string.IsNullOrEmpty(expressOrder.CustomerCode))
                        {
                            expressOrder.CustomerCode = customerOrder.CustomerCode;
                        }
                        if (string.IsNullOrEmpty(expressOrder.CustomerName))
                        {
                            expressOrder.CustomerName = customerOrder.CustomerName;
                        }
                        if (expressOrder.CustomerOrderCreatedOn == null)
                        {
                            expressOrder.CustomerOrderCreatedOn = customerOrder.CreatedOn;
                        }
                    }
                }
                if (string.IsNullOrEmpty(expressOrder.CustomerOrderNo))
                {
                    expressOrder.CustomerOrderNo = purchaseOrder.CustomerOrderNo;
                }

                expressOrder.OwnerStatuId = (byte)ExpressOrderOwnerStatu.AcquiredFromTaobao;
                expressOrder.PurchaseOrderCreatedOn = purchaseOrder.PurchasedOn;
                expressOrder.PurchaseOrderNo = purchaseOrder.PurchaseOrderNo;
                expressOrder.PurchasedById = purchaseOrder.PurchaseById;
                expressOrder.PurchasedByName = purchaseOrder.PurchaseByName;
                expressOrder.SentOn = sent_on;
                int index = default(int);
                string sender = string.Empty;
                // Zero-quantity lines are skipped, as are lines that would take the purchase item
                // past its purchased quantity. index counts the accepted lines. sender takes the
                // shop name from the first accepted line only.
                foreach (ExpressOrders2PurchaseItems item in express_orders_2_purchase_order_items)
                {
                    if (item.Quantity != 0)
                    {
                        PurchaseItem purchaseOrderItem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId);
                        // Every existing link to this purchase item is read with ToList before the
                        // new link is added. The new line's quantity is therefore added separately
                        // in the checks below.
                        List<ExpressOrders2PurchaseItems> expressOrder2PurchaseItems = db.ExpressOrders2PurchaseItems
                           .Where(p => p.PurchaseItemId == item.PurchaseItemId).ToList();

                        if (expressOrder2PurchaseItems.Count() > 0)
                        {
                            // Existing links are counted by their signed quantity if set,
                            // otherwise by their shipped quantity. Example: purchase quantity 10,
                            // one link signed for 6 and one unsigned link of 3 give a total of 9.
                            // A new line of 2 makes 11, which is more than 10, so the line is
                            // skipped. A new line of 1 makes 10 and is accepted.
                            var total = expressOrder2PurchaseItems.Sum(p => p.SignQuantity != null ? p.SignQuantity.Value : p.Quantity);
                            if ((total + item.Quantity) > purchaseOrderItem.PurchaseQuantity)
                            {
                                continue;
                            }
                        }
                        item.ExpressOrderId = expressOrder.ExpressOrderId;
                        db.ExpressOrders2PurchaseItems.AddObject(item);
                        index++;
                        int expressQuantityed = default(int);
                        if (expressOrder2PurchaseItems.Count() > 0)
                        {
                            // For the status decision, signed links count their signed quantity
                            // minus any return quantity, and unsigned links count their shipped
                            // quantity. Returns recorded in ReturnOrderItems are added back
                            // through returnCount.
                            expressQuantityed = expressOrder2PurchaseItems.Sum(p => p.SignQuantity != null ? p.SignQuantity.Value - (p.ReturnQuantity.HasValue ? p.ReturnQuantity.Value : 0) : p.Quantity);
                        }
                        int returnCount = db.ReturnOrderItems.Where(p => p.PurchaseItemId == purchaseOrderItem.PurchaseItemId).Count() > 0 ? db.ReturnOrderItems.Where(p => p.PurchaseItemId == purchaseOrderItem.PurchaseItemId).Sum(p => p.ReturnQuantity) : 0;
                        // The item gets status 4 when links, the new line and returns exactly
                        // reach the purchased quantity, and status 3 otherwise. Example: purchase
                        // quantity 10, a link signed 6 with 1 returned gives 5, an unsigned link
                        // gives 3, the new line is 1 and returnCount is 1. That makes 5 + 3 + 1 +
                        // 1 = 10, so the status is 4.
                        if ((expressQuantityed + item.Quantity + returnCount) == purchaseOrderItem.PurchaseQuantity)
                        {
                            purchaseOrderItem.PurchaseItemGoodsStatuId = 4;
                        }
                        else
                        {
                            purchaseOrderItem.PurchaseItemGoodsStatuId = 3;
                        }
                        if (string.IsNullOrEmpty(sender))
                        {
                            // This path reads CustomerOrderItem.ShopName for every source, so
                            // every accepted item needs a CustomerOrderItem, including items from
                            // stocking orders.
                            sender = purchaseOrderItem.CustomerOrderItem.ShopName;
                        }
                        // Stocking items mark their apply-for-stocking item as shipped. Other
                        // items mark the customer order item as shipped by the seller and ask
                        // IOrderService to update the order and its goods within the same db. Each
                        // of those calls passes the two statuses named in it, and the goods call
                        // reads OrderGoodId.Value, so that id must be set.
                        if (purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.天猫备货)
                        {
                            purchaseOrderItem.ApplyForStockingOrderItem.OrderStatusID = (byte)OrderApplyForStockingStatus.已经发货;
                        }
                        else
                        {
                            purchaseOrderItem.CustomerOrderItem.Status = (byte)MemberOrdersStatus.卖家已发货;
                            Mellatec.Kernel.GetService<IOrderService>().UpdateCustomerOrderStatus(
                                new long[] { purchaseOrderItem.CustomerOrderItem.OrderId },
                                MemberOrdersStatus.已下单,
                                MemberOrdersStatus.商品待组织发货,
                                new long[] { purchaseOrderItem.OrderGoodId.Value },
                                MemberOrdersStatus.已下单,
                                MemberOrdersStatus.商品待组织发货,
                                DateTime.UtcNow.AddHours(8),
                                db
                                );
                        }
                    }
                }
                expressOrder.Sender = sender;

                // Reached when every line was zero or over quantity. The exception is thrown
                // before SaveChanges, so this method does not save any of the changes it staged on
                // db.
                if (index == 0)
                {
                    throw new Exception("未找到明细添加，请确认数据是否正常");
                }
                // The trace uses message format 8. Its parameters are the operator name, the
                // express company's Chinese name and the express number. created_by_id is
                // converted to Int32 here, so an id outside the Int32 range throws
                // OverflowException.
                var trace = new PurchaseOrderTrace()
                {
                    OrderId = purchaseOrder.PurchaseOrderId,
                    OrderTraceMessageFormatId = 8,
                    OperatorId = Convert.ToInt32(created_by_id),
                    OperatorName = created_by_name,
                    Param1 = created_by_name,
                    Param2 = expressOrder.Company.CnName,
                    Param3 = expressOrder.ExpressNo,
                    CreateOn = DateTime.UtcNow.AddHours(8),
                    UniqueId = Guid.NewGuid()
                };
                db.PurchaseOrderTraces.AddObject(trace);
                // The purchase order status update, the seller-send notification and the audit log
                // run only after SaveChanges reports written rows. If no rows were written the
                // method returns false without running them.
                if (db.SaveChanges() > 0)
                {
                    Mellatec.Kernel.GetService<IOrderStatusService>().UpdatePurchaseOrderStatus(db, purchaseOrder.UniqueId);
                    Mellatec.Kernel.GetService<ICustomerOrderStatusManager>().SellerSend(db, purchaseOrder, created_by_id, created_by_name, sent_on);

                    // 日志记录
                    Mellatec.Trace.ServerSide.Instance.Info(created_by_name + ",采购订单号:" + purchaseOrder.PurchaseOrderNo + "录快递单", null, page_id, purchaseOrder.UniqueId, Mellatec.Framework.Trace.CRUD.C, Mellatec.Framework.Trace.Level.A);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region 获取转运箱子

        /// <summary>
        /// 获取转运箱子
        /// </summary>
        /// <param name="customer_unique_id">客户Id</param>
        /// <returns></returns>
        public List<TransportBox> GetCustomerTransportBoxes(ErpEntities db, Guid customer_unique_id, int page_size, int page_index, out int total_records_count, string language)
        {
            // Any exception is rethrown as a plain Exception carrying only the original message.
            // Callers therefore see that type even for the MellatecException raised for an unknown
            // customer.
            try
            {
                var customer = db.Customers.FirstOrDefault(p => p.UniqueId == customer_unique_id);
                if (customer == null)
                {
                    // An unknown customer unique id raises a MellatecException with codes 300, 36
                    // and 4, localised through language.
                    throw new MellatecException(300, 36, 4, language);
                }

                SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@CustomerId",customer.CustomerId)
                };
                // The stored procedure receives only the customer id and returns every matching
                // box. Sorting and paging happen in memory below.
                DataTable dt = DB.GetData(DB.DataBase.OpenCustomerOrder, "dbo.GetCustomerTransportBoxes", parameters);
                var list = new List<TransportBox>();
                // These nullable locals are never assigned and remain null. They serve as the
                // fallback for empty optional columns, so a missing date, amount or auditor id
                // becomes null rather than zero. ReceivedOn and StockOutOn also fall back to
                // payFreightOn, which is null too.
                Decimal? cn2ThAmount = null;
                Decimal? th2ThAmount = null;
                Decimal? cn2ThPyReight = null;
                Decimal? th2ThPyReight = null;
                DateTime? payFreightOn = null;
                DateTime? sendAbroadOn = null;
                DateTime? sendCustomerOn = null;
                long? cn2asyncAuditedById = null;
                DateTime? cn2asyncAuditedOn = null;
                long? th2asyncAuditedById = null;
                DateTime? th2asyncAuditedOn = null;
                foreach (DataRowView dr in dt.DefaultView)
                {
                    // Rows that have only one column are skipped. Only rows with the full set of
                    // columns are mapped.
                    if (dr.Row.ItemArray.Count() > 1)
                    {
                        // A database null turns into an empty string through ToString, which is
                        // why each optional column is tested with IsNullOrEmpty before parsing.
                        // Columns parsed without that test, such as the ids, dates, GUIDs and
                        // InStockStatusId, must be present or the parse throws. An empty BoxVolume
                        // or BoxWeight maps to 0 instead of null.
                        var model = new TransportBox
                        {
                            CreatedById = Int64.Parse(dr["CreatedById"].ToString()),
                            CreatedByName = dr["CreatedByName"].ToString(),
                            CreatedOn = DateTime.Parse(dr["CreatedOn"].ToString()),
                            CustomerCode = dr["CustomerCode"].ToString(),
                            ModifiedById = Int64.Parse(dr["ModifiedById"].ToString()),
                            ModifiedByName = dr["ModifiedByName"].ToString(),
                            ModifiedOn = DateTime.Parse(dr["ModifiedOn"].ToString()),
                            CTWOrderNo = dr["CTWOrderNo"].ToString(),
                            Remark = dr["Remark"].ToString(),
                            Serail = dr["BoxSerialNo"].ToString(),
                            Size = !String.IsNullOrEmpty(dr["BoxVolume"].ToString()) ? Decimal.Parse(dr["BoxVolume"].ToString()) : 0,
                            Weight = !String.IsNullOrEmpty(dr["BoxWeight"].ToString()) ? Decimal.Parse(dr["BoxWeight"].ToString()) : 0,
                            UniqueId = Guid.Parse(dr["UniqueId"].ToString()),
                            WarehouseId = Int32.Parse(dr["WarehouseId"].ToString()),
                            WarehouseName = dr["WarehouseName"].ToString(),
                            ReceivedOn = !String.IsNullOrEmpty(dr["ReceivedOn"].ToString()) ? DateTime.Parse(dr["ReceivedOn"].ToString()) : payFreightOn,
                            StockOutOn = !String.IsNullOrEmpty(dr["StockOutOn"].ToString()) ? DateTime.Parse(dr["StockOutOn"].ToString()) : payFreightOn,
                            InStockStatus = dr["StatuName"].ToString(),
                            InStockStatuId = Byte.Parse(dr["InStockStatusId"].ToString()),
                            CustomerOrderNo = dr["OrderNo"].ToString(),
                            CustomerOrderUniqueId = Guid.Parse(dr["CustomerOrderUniqueId"].ToString()),
                            Cn2ThAuditedById = !String.IsNullOrEmpty(dr["AuditedById"].ToString()) ? Int64.Parse(dr["AuditedById"].ToString()) : cn2asyncAuditedById,
                            Cn2ThAuditedOn = !String.IsNullOrEmpty(dr["AuditedOn"].ToString()) ? DateTime.Parse(dr["AuditedOn"].ToString()) : cn2asyncAuditedOn,
                            Cn2ThAuditedByName = dr["AuditedByName"].ToString(),
                            Th2ThAuditedById = !String.IsNullOrEmpty(dr["th2thAuditedById"].ToString()) ? Int64.Parse(dr["th2thAuditedById"].ToString()) : th2asyncAuditedById,
                            Th2ThAuditedOn = !String.IsNullOrEmpty(dr["th2thAudietdOn"].ToString()) ? DateTime.Parse(dr["th2thAudietdOn"].ToString()) : th2asyncAuditedOn,
                            Th2ThAuditedByName = dr["th2thAuditedByName"].ToString(),
                            ShouldIncomeCN2THFreightAmount = !String.IsNullOrEmpty(dr["ShouldIncomeCN2THFreightAmount"].ToString()) ? Decimal.Parse(dr["ShouldIncomeCN2THFreightAmount"].ToString()) : cn2ThAmount,
                            ShouldIncomeTH2THFreightAmount = !String.IsNullOrEmpty(dr["ShouldIncomeTH2THFreightAmount"].ToString()) ? Decimal.Parse(dr["ShouldIncomeTH2THFreightAmount"].ToString()) : th2ThAmount,
                            PayFreightOn = !String.IsNullOrEmpty(dr["PayFreightOn"].ToString()) ? DateTime.Parse(dr["PayFreightOn"].ToString()) : payFreightOn,
                            SendAbroadOn = !String.IsNullOrEmpty(dr["SendAbroadOn"].ToString()) ? DateTime.Parse(dr["SendAbroadOn"].ToString()) : sendAbroadOn,
                            SendCustomerOn = !String.IsNullOrEmpty(dr["SendCustomerOn"].ToString()) ? DateTime.Parse(dr["SendCustomerOn"].ToString()) : sendCustomerOn,
                            CN2THFreightAmount = !String.IsNullOrEmpty(dr["CN2THFreightAmount"].ToString()) ? Decimal.Parse(dr["CN2THFreightAmount"].ToString()) : cn2ThPyReight,
                            TH2THFreightAmount = !String.IsNullOrEmpty(dr["TH2THFreightAmount"].ToString()) ? Decimal.Parse(dr["TH2THFreightAmount"].ToString()) : th2ThPyReight,
                            IsFreightDelayCharge = !String.IsNullOrEmpty(dr["IsFreightDelayCharge"].ToString()) ? Boolean.Parse(dr["IsFreightDelayCharge"].ToString()) : false
                        };
                        list.Add(model);
                    }
                }
                // Boxes are ordered newest first by CreatedOn. total_records_count is the count
                // before paging.
                var result = list.OrderByDescending(p => p.CreatedOn);
                total_records_count = result.Count();
                // page_index is zero-based. Example: page_size 20 and page_index 2 skip 40 boxes
                // and return items 41 to 60. An index past the end returns an empty list.
                return result.Skip(page_size * page_index).Take(page_size).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

    }
}
