/*
 * Recomputes stage timestamps and status codes on customer orders, purchase orders and
 * stocking-application items after procurement events. The timestamp methods (Purchase,
 * SellerSend, ChinaStockIn, ChinaStockOut) work in two steps. They stamp a Started time the first
 * time they run. They then compare each item's ordered quantity with the sum of downstream
 * quantities plus returns, and set the Finished time only when every item balances. The status
 * methods turn an express-item status and its quantities into a pair of purchase-item and
 * customer-order-item codes, then ask IOrderStatusService to roll those codes up to order level.
 * All changes go through the ErpEntities context the caller passes in; some methods save it
 * themselves, and others leave saving to the caller.
 */
using PelbeRex.Orders.Core;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Services.Contracts.B2B.Orders;
using Mellatec.Utilities;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// Apart from the utils helper, the class holds no state, so each call works only on the
    /// entities it reaches through its db argument.
    /// </summary>
    public class CustomerOrderStatusManager : ICustomerOrderStatusManager
    {
        /// <summary>
        /// Helper that finds the customer orders and purchase orders linked to a purchase order, a
        /// stock-in order or a stock-out box; one instance is shared by every method of this
        /// manager.
        /// </summary>
        private PelbeRex.Orders.Core.Utils utils = new PelbeRex.Orders.Core.Utils();
        /// <summary>
        /// 采购
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchased_order"></param>
        /// <param name="purchase_by_id"></param>
        /// <param name="purchase_by_name"></param>
        /// <param name="happened_on"></param>
        public void Purchase(ErpEntities db, PurchaseOrder purchased_order, long purchase_by_id, string purchase_by_name, DateTime happened_on)
        {
            // One purchase order can feed several customer orders. Each one is checked on its own
            // by the overload below, which also saves after each order, so several saves can
            // happen in one call.
            var customerOrders = utils.GetCustomerOrder(db, purchased_order);
            customerOrders.ForEach(customerOrder =>
            {
                this.Purchase(db, customerOrder, purchase_by_id, purchase_by_name, happened_on);
            });
        }

        /// <summary>
        /// 采购
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customerOrder"></param>
        /// <param name="purchase_by_id"></param>
        /// <param name="purchase_by_name"></param>
        /// <param name="happened_on"></param>
        public void Purchase(ErpEntities db, CustomerOrder customerOrder, long purchase_by_id, string purchase_by_name, DateTime happened_on)
        {
            // Both branches of the finished check below set this to true, so the save step at the
            // end runs on every call.
            var is_modified = false;
            // The start time is stamped only at the first purchase event; later calls keep the
            // value they find.
            if (customerOrder.PurchaseStartedOn == null)
            {
                customerOrder.PurchaseStartedOn = happened_on;
                is_modified = true;
            }

            // Assumed finished until an item is found that still needs purchasing; an order with
            // no items therefore ends up finished.
            var finished = true;
            var customerOrderItemList = customerOrder.CustomerOrderItems.ToList();
            foreach (var customerOrderItem in customerOrderItemList)
            {
                int sumPurchaseQuantity = 0;
                //再次采购时需判断每行订单项的可退销售数量
                if (customerOrderItem.IsNeedRepurchase)
                {
                    // For lines flagged for repurchase, only purchase items with a null ParentId
                    // are summed, so rows that have a parent add nothing to the purchased
                    // quantity.
                    sumPurchaseQuantity = customerOrderItem.PurchaseItems.Where(p => p.ParentId == null).Sum(p => p.PurchaseQuantity);
                }
                else
                {
                    // Otherwise every purchase item of the line counts toward the purchased
                    // quantity.
                    sumPurchaseQuantity = customerOrderItem.PurchaseItems.Sum(p => p.PurchaseQuantity);
                }

                // Total returned quantity on the line; the Count guard gives 0 when there are no
                // return rows.
                int sumReturnOrderQuantity = customerOrderItem.ReturnOrderItems.Count > 0 ? customerOrderItem.ReturnOrderItems.Sum(c => c.ReturnQuantity) : 0;
                // True when purchased plus returned equals the ordered quantity. Example: Quantity
                // 5, purchased 3, returned 2 gives 5 == 5, so the line is covered; purchased 3
                // with no returns gives 3 != 5, so the line is open.
                bool isBecreatedReturnQuantity = customerOrderItem.Quantity == (sumPurchaseQuantity + sumReturnOrderQuantity);

                // A line counts as done if its quantity is zero, it is fully covered, or its
                // Status is above 200. Any other line stops the scan with finished false, because
                // one open line is enough.
                if (customerOrderItem.Quantity == 0 || isBecreatedReturnQuantity || customerOrderItem.Status > 200)
                    continue;
                finished = false;
                break;
            }
            // The finished time is overwritten with the current event time whenever the order is
            // complete, and cleared to null when a line is open. It therefore reflects the latest
            // evaluation, not the first completion.
            if (finished)
            {
                customerOrder.PurchaseFinishedOn = (DateTime?)happened_on;
                is_modified = true;
            }
            else
            {
                customerOrder.PurchaseFinishedOn = null;
                is_modified = true;
            }

            if (is_modified)
            {
                // SaveChanges returns the number of rows written; a result of zero raises an
                // exception, which stops the caller's flow.
                if (db.SaveChanges() == 0)
                {
                    throw new Exception("记录会员订单的采购时间时发生错误，会员订单的采购时间没有被记录。");
                }
            }
        }

        /// <summary>
        /// Updates the seller-shipment timestamps on the purchase order and, unless its source id
        /// is 25, on every linked customer order, then saves once. Purchase items are balanced
        /// using signed-minus-returned quantities, while customer-order lines use the plain express
        /// Quantity.
        /// </summary>
        public void SellerSend(ErpEntities db, PurchaseOrder purchased_order, long purchase_by_id, string purchase_by_name, DateTime happened_on)
        {
            // The start time is written only when it is still empty, so the first shipment event
            // keeps its time.
            if (purchased_order.SellerSendStartedOn == null)
            {
                purchased_order.SellerSendStartedOn = (DateTime?)happened_on;
            }

            List<PurchaseItem> purchasedOrderList = purchased_order.PurchaseItems.ToList();
            bool finished = true;
            foreach (PurchaseItem purchaseItem in purchasedOrderList)
            {
                // The shipped amount per express link is SignQuantity minus ReturnQuantity when a
                // sign quantity exists, otherwise the link's Quantity; the purchase item's returns
                // are then added. Example: PurchaseQuantity 10, one link signed 8 with 1 returned
                // (7), one unsigned link with Quantity 2, and 1 returned gives 7+2+1=10, so the
                // item balances.
                if (purchaseItem.PurchaseQuantity != purchaseItem.ExpressOrders2PurchaseItems.Sum(
                    p => p.SignQuantity != null ? p.SignQuantity.Value - (p.ReturnQuantity != null ? p.ReturnQuantity.Value : 0) : p.Quantity) + (purchaseItem.ReturnOrderItems.Count > 0 ? purchaseItem.ReturnOrderItems.Sum(p => p.ReturnQuantity) : 0))
                {
                    finished = false;
                    break;
                }
            }
            // As in Purchase, the finished time is set on completion and cleared to null on any
            // mismatch, so an earlier finished time can be removed.
            if (finished)
            {
                purchased_order.SellerSendFinishedOn = (DateTime?)happened_on;
            }
            else
            {
                purchased_order.SellerSendFinishedOn = null;
            }
            // Purchase orders whose source id is 25 skip the customer-order step entirely. The
            // same id picks the stocking-application branch in
            // UpdateOrderItemsStatuWhereDeleteRefundAduit.
            if (purchased_order.PurchaseOrderSourceId != 25)
            {
                this.utils.GetCustomerOrder(db, purchased_order).ForEach(customerOrder =>
                {
                    bool sendFinished = true;
                    // Each customer order gets its own first-time start stamp, independent of the
                    // purchase order's stamp.
                    if (customerOrder.SellerSendStartedOn == null)
                    {
                        customerOrder.SellerSendStartedOn = (DateTime?)happened_on;
                    }
                    foreach (CustomerOrderItem p2 in customerOrder.CustomerOrderItems.ToList())
                    {
                        // Lines with zero quantity are ignored and never block completion.
                        if (p2.Quantity != 0)
                        {
                            // A line stays open when its Quantity differs from the express
                            // Quantity summed over all its purchase items plus its own returns,
                            // and its Status is at most 200; lines above 200 never block.
                            // SignQuantity is not used at this level.
                            if (p2.Quantity != p2.PurchaseItems.Sum(
                                purchaseItem => purchaseItem.ExpressOrders2PurchaseItems.Sum(
                                    e => e.Quantity)) + (p2.ReturnOrderItems.Count > 0 ? p2.ReturnOrderItems.Sum(
                                    c => c.ReturnQuantity) : 0) && p2.Status <= 200)
                            {
                                sendFinished = false;
                                break;
                            }
                        }
                    }
                    // Set or cleared each time, exactly like the purchase-order finished time
                    // above.
                    if (sendFinished)
                    {
                        customerOrder.SellerSendFinishedOn = (DateTime?)happened_on;
                    }
                    else
                    {
                        customerOrder.SellerSendFinishedOn = null;
                    }
                });
            }

            // One save covers both the purchase-order and customer-order changes; unlike Purchase,
            // its row count is not checked.
            db.SaveChanges();
        }

        public void AbroadReceive(ErpEntities db, PurchaseOrder purchased_order, long by_id, string by_name, DateTime happened_on)
        {
            //方法停用，取消境外入库，有境外入库物流的中间环节，不做处理
        }

        public void AbroadSend(ErpEntities db, PurchaseOrder purchased_order, long by_id, string by_name, DateTime happened_on)
        {
            //方法停用，取消对应发货，有境外入库物流的中间环节，不做处理
        }


        /// <summary>
        /// 订单状态检查（旧库存系统）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stock_in_order"></param>
        /// <param name="by_id"></param>
        /// <param name="by_name"></param>
        /// <param name="happened_on"></param>
        public void ChinaStockIn(ErpEntities db, StockInOrder stock_in_order, long by_id, string by_name, DateTime happened_on)
        {
            // First pass: stamps the receive timestamps on every purchase order reached from the
            // stock-in order.
            foreach (var purchase_order in utils.GetPurchaseOrdersByStockInOrder(db, stock_in_order))
            {
                if (purchase_order.ChinaReceiveStartedOn == null)
                {
                    purchase_order.ChinaReceiveStartedOn = (DateTime?)happened_on;
                }
                var purchase_order_list = purchase_order.PurchaseItems.ToList();
                bool finished = true;
                foreach (var purchase_item in purchase_order_list)
                {
                    // An item balances when its stock-in detail quantities plus its returns equal
                    // PurchaseQuantity. Example: PurchaseQuantity 6, stock-in details of 4 and 1,
                    // and a return of 1 gives 6, so the item counts as received.
                    if (purchase_item.PurchaseQuantity != (purchase_item.StockInOrderDetails.Sum(p => p.Quantity) +
                        (purchase_item.ReturnOrderItems.Count > 0 ? purchase_item.ReturnOrderItems.Sum(p => p.ReturnQuantity) : 0)))
                    {
                        finished = false;
                        break;
                    }
                }
                // Unlike Purchase and SellerSend, the finished time here is only ever set, never
                // cleared, so an order that later looks incomplete keeps its earlier value.
                if (finished)
                {
                    purchase_order.ChinaReceiveFinishedOn = (DateTime?)happened_on;
                }
            }

            // Second pass over the customer orders tied to the same stock-in order. It reads
            // stock-in details through each line's purchase items, independently of the first
            // pass.
            var customer_orders = utils.GetCustomerOrdersByStockInOrder(db, stock_in_order);
            foreach (var customer_order in customer_orders)
            {
                bool finished = true;
                if (customer_order.ChinaReceiveStartedOn == null)
                {
                    customer_order.ChinaReceiveStartedOn = (DateTime?)happened_on;
                }

                var customerOrderItemList = customer_order.CustomerOrderItems.ToList();
                foreach (var customerOrderItem in customerOrderItemList)
                {
                    if (customerOrderItem.Quantity != 0)
                    {
                        // A line is open when its Quantity differs from the stock-in quantities
                        // across all its purchase items plus the line's returns, while its Status
                        // is at most 200.
                        if (customerOrderItem.Quantity != customerOrderItem.PurchaseItems.Sum(
                                   purchaseItem => purchaseItem.StockInOrderDetails.Sum(
                                       e => e.Quantity)) + (customerOrderItem.ReturnOrderItems.Count > 0 ? customerOrderItem.ReturnOrderItems.Sum(
                                   c => c.ReturnQuantity) : 0) && customerOrderItem.Status <= 200)
                        {
                            finished = false;
                            break;
                        }
                    }
                }

                // Set only on completion; an open order keeps whatever finished time it already
                // had.
                if (finished)
                {
                    customer_order.ChinaReceiveFinishedOn = (DateTime?)happened_on;
                }
            }

            // One save persists both passes together.
            db.SaveChanges();
        }

        /// <summary>
        /// 订单状态检查（旧库存系统）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stock_out_box"></param>
        /// <param name="by_id"></param>
        /// <param name="by_name"></param>
        /// <param name="happened_on"></param>
        public void ChinaStockOut(ErpEntities db, StockOutBox stock_out_box, long by_id, string by_name, DateTime happened_on)
        {
            // Same two-pass pattern as ChinaStockIn, but driven by a stock-out box and filling the
            // send timestamps.
            foreach (var purchase_order in utils.GetPurchaseOrdersByStockOutBox(db, stock_out_box))
            {
                if (purchase_order.ChinaSendStartedOn == null)
                {
                    purchase_order.ChinaSendStartedOn = (DateTime?)happened_on;
                }

                var purchase_order_list = purchase_order.PurchaseItems.ToList();
                bool finished = true;
                foreach (var purchase_item in purchase_order_list)
                {
                    // Only stock-in details whose stock-in order has a BoxId and whose box has
                    // InStockStatusId 15 count as sent; the Count guard turns an empty match into
                    // 0. Example: PurchaseQuantity 5, qualifying details of 3, and returns of 2
                    // gives 5, so the item is sent.
                    if (purchase_item.PurchaseQuantity != (purchase_item.StockInOrderDetails.Where(s => s.StockInOrder.BoxId != null && s.StockInOrder.StockOutBox.InStockStatusId == 15).Count() > 0 ? purchase_item.StockInOrderDetails.Where(s => s.StockInOrder.BoxId != null && s.StockInOrder.StockOutBox.InStockStatusId == 15).Sum(
                               p => p.Quantity) : 0)
                               + (purchase_item.ReturnOrderItems.Count == 0 ? 0 : purchase_item.ReturnOrderItems.Sum(
                               p => p.ReturnQuantity)))
                    {
                        finished = false;
                        break;
                    }
                }

                // Set only when every item balances; an earlier send-finished time is never
                // cleared here.
                if (finished)
                {
                    purchase_order.ChinaSendFinishedOn = (DateTime?)happened_on;
                }
            }

            // Customer orders are found through the box directly, not through the purchase orders
            // handled above.
            foreach (var customer_order in utils.GetCustomerOrderByStockOutBox(db, stock_out_box))
            {
                bool finished = true;
                if (customer_order.ChinaSendStartedOn == null)
                {
                    customer_order.ChinaSendStartedOn = (DateTime?)happened_on;
                }

                var customerOrderItemList = customer_order.CustomerOrderItems.ToList();
                foreach (var customerOrderItem in customerOrderItemList)
                {
                    // Unlike ChinaStockIn, each purchase item of the line is compared on its own
                    // against the line's full Quantity, and one mismatching purchase item is
                    // enough to mark the order open.
                    var purchasedOrderList = customerOrderItem.PurchaseItems.ToList();
                    foreach (var purchaseOrder in purchasedOrderList)
                    {
                        if (customerOrderItem.Quantity != 0)
                        {
                            // For each purchase item, that item's qualifying boxed quantity plus
                            // all returns of the line must equal the line Quantity, unless the
                            // line Status is above 200. Example: a line of 4 covered by purchase
                            // items with 3 and 1 boxed and no returns gives 3 and 1, neither equal
                            // to 4, so the order stays open.
                            if (customerOrderItem.Quantity != (purchaseOrder.StockInOrderDetails.Where(s => s.StockInOrder.BoxId != null && s.StockInOrder.StockOutBox.InStockStatusId == 15).Count() > 0 ? purchaseOrder.StockInOrderDetails.Where(s => s.StockInOrder.BoxId != null && s.StockInOrder.StockOutBox.InStockStatusId == 15).Sum(
                                   e => e.Quantity) : 0)
                                   + (customerOrderItem.ReturnOrderItems.Count > 0 ? customerOrderItem.ReturnOrderItems.Sum(
                                   c => c.ReturnQuantity) : 0) && customerOrderItem.Status <= 200)
                            {
                                finished = false;
                                // This break leaves only the loop over purchase items; the loop
                                // over lines goes on, but nothing in it can set finished back to
                                // true.
                                break;
                            }
                        }
                    }
                }

                if (finished)
                {
                    customer_order.ChinaSendFinishedOn = (DateTime?)happened_on;
                }
            }

            // One save persists both the purchase-order and the customer-order send stamps.
            db.SaveChanges();
        }

        public void CustomerConfirmReceive(ErpEntities db, PurchaseOrder purchased_order, long by_id, string by_name, DateTime happened_on)
        {
            //Orders_C 不操作 Orders_B
        }

        /// <summary>
        /// Sets each purchase item's goods status to 5 and its customer-order item's Status to the
        /// given value, and stamps the current user and time on the customer-order item only.
        /// Nothing is saved and no order-level roll-up runs, so the changes persist only when the
        /// caller saves.
        /// </summary>
        public void UpdateOrdersStatu(ErpEntities db, List<PurchaseItem> putchase_items, MemberOrdersStatus customer_order_item_status)
        {
            foreach (PurchaseItem purchaseItem in putchase_items)
            {
                purchaseItem.PurchaseItemGoodsStatuId = 5;
                CustomerOrderItem customerOrderItem = purchaseItem.CustomerOrderItem;
                // The enum value is narrowed to byte to fit the Status column.
                customerOrderItem.Status = (byte)customer_order_item_status;
                customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                customerOrderItem.ModifiedOn = DateTime.Now;
            }
        }

        public void UpdateOrderItemsStatu(ErpEntities db, List<PurchaseOrderItem> purchase_item_list)
        {
            foreach (PurchaseOrderItem purchaseOrderItem1 in purchase_item_list)
            {
                PurchaseOrderItem item = purchaseOrderItem1;
                // FirstOrDefault returns null for an unknown id, and the next line dereferences
                // the result, so every PurchaseItemId passed in has to exist.
                PurchaseItem purchaseItem = Queryable.FirstOrDefault<PurchaseItem>(db.PurchaseItems, p => p.PurchaseItemId == item.PurchaseItemId);
                CustomerOrderItem customerOrderItem = purchaseItem.CustomerOrderItem;
                CustomerOrder customerOrder = customerOrderItem.CustomerOrder;
                List<CustomerOrderItem> list = Queryable.Where<CustomerOrderItem>(db.CustomerOrderItems, p => p.OrderId == customerOrder.OrderId).ToList<CustomerOrderItem>();
                // The express item status picks the transition. Any value other than 2, 3 or 4
                // changes no status codes, but the extra status, the audit fields and the order
                // roll-ups below still run.
                switch (item.ExpressOrderItemStatuId)
                {
                    case 2:
                        // Only purchase items whose goods status is below 200 are moved; items at
                        // 200 or above keep their codes.
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            // The allowed amount per express link is AllowQuantity when set,
                            // otherwise Quantity. Example: one link with AllowQuantity 0 and one
                            // with null AllowQuantity and Quantity 2 sum to 2, giving 155 and 100;
                            // if both gave 0, the result would be 201 and 206.
                            int allowedQuantity = Enumerable.Sum<ExpressOrders2PurchaseItems>(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? allowQuantity = o.AllowQuantity;
                                if (!allowQuantity.HasValue)
                                    return o.Quantity;
                                return allowQuantity.Value;
                            });
                            if (allowedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 155;
                                customerOrderItem.Status = 100;
                            }
                            else
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 201;
                                customerOrderItem.Status = 206;
                            }
                        }
                        break;
                    // For status 4, the customer item gets 207 either way; only the purchase code
                    // depends on the allowed amount, 160 when positive and 202 otherwise.
                    case 4:
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            int allowedQuantity = Enumerable.Sum<ExpressOrders2PurchaseItems>(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? allowQuantity = o.AllowQuantity;
                                if (!allowQuantity.HasValue)
                                    return o.Quantity;
                                return allowQuantity.Value;
                            });
                            if (allowedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 160;
                                customerOrderItem.Status = 207;
                            }
                            else
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 202;
                                customerOrderItem.Status = 207;
                            }
                        }
                        break;
                    case 3:
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            // Status 3 uses SignQuantity, falling back to Quantity: a positive sum
                            // gives 151 and 105, zero or less gives 205 and 208.
                            int signedQuantity = Enumerable.Sum<ExpressOrders2PurchaseItems>(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? signQuantity = o.SignQuantity;
                                if (!signQuantity.HasValue)
                                    return o.Quantity;
                                return signQuantity.Value;
                            });
                            if (signedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 151;
                                customerOrderItem.Status = 105;
                            }
                            else
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 205;
                                customerOrderItem.Status = 208;
                            }
                        }
                        break;
                }
                // The audit fields and the extra goods status are copied for every listed item,
                // whichever case ran.
                purchaseItem.ModifiedById = MellatecContext.Current.User.UserId;
                purchaseItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                purchaseItem.ModifiedOn = DateTime.Now;
                purchaseItem.PurchaseExtraGoodsStatuId = item.ExtraGoodsStatuId;
                customerOrderItem.ExtraGoodsStatuId = item.ExtraGoodsStatuId;
                customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                customerOrderItem.ModifiedOn = DateTime.Now;
                // The order-level statuses are recomputed after the item codes change, so the
                // roll-up sees the new values. The roll-up runs once per item, so an order with
                // several listed items is recomputed several times.
                Kernel.GetService<IOrderStatusService>().UpdatePurchaseOrderStatus(db, purchaseItem.PurchaseOrder.UniqueId);
                Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customerOrder.UniqueId);
            }
        }

        /// <summary>
        /// Older variant driven by PurchaseNew. It sets codes without the below-200 guard and picks
        /// the customer status by comparing PurchaseQuantity with returns rather than with express
        /// quantities; audit fields are set only inside the three handled cases.
        /// </summary>
        [Obsolete]
        public void UpdateOrderItemsStatu(ErpEntities db, List<PurchaseNew> purchaseNewList)
        {
            foreach (PurchaseNew item in purchaseNewList)
            {
                var model = Queryable.FirstOrDefault<PurchaseItem>(db.PurchaseItems, p => p.PurchaseItemId == item.PurchaseItemId);
                CustomerOrderItem customerOrderItem = model.CustomerOrderItem;
                CustomerOrder customerOrder = customerOrderItem.CustomerOrder;
                Queryable.Where<CustomerOrderItem>(db.CustomerOrderItems, p => p.OrderId == customerOrder.OrderId).ToList<CustomerOrderItem>();
                switch (item.ExpressOrderItemStatuId)
                {
                    case 2:
                        model.PurchaseItemGoodsStatuId = 155;
                        model.ModifiedById = MellatecContext.Current.User.UserId;
                        model.ModifiedByName = MellatecContext.Current.User.NativeName;
                        model.ModifiedOn = DateTime.Now;

                        // Example: PurchaseQuantity 3 with returns of 1 and 2 sums to 3, so the
                        // line gets 206. With no returns the sum is 0, and the line gets 100
                        // unless PurchaseQuantity is also 0.
                        if (model.PurchaseQuantity == model.ReturnOrderItems.Sum(o => o.ReturnQuantity))
                        {
                            customerOrderItem.Status = 206;
                        }
                        else
                        {
                            customerOrderItem.Status = 100;
                        }
                        customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                        customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        customerOrderItem.ModifiedOn = DateTime.Now;
                        break;
                    case 4:
                        model.PurchaseItemGoodsStatuId = 160;
                        model.ModifiedById = MellatecContext.Current.User.UserId;
                        model.ModifiedByName = MellatecContext.Current.User.NativeName;
                        model.ModifiedOn = DateTime.Now;
                        customerOrderItem.Status = 207;
                        customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                        customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        customerOrderItem.ModifiedOn = DateTime.Now;
                        break;
                    case 3:

                        // Status 3 always sets goods code 203 here; only the customer code depends
                        // on whether returns cover the purchased quantity (208) or not (105).
                        model.PurchaseItemGoodsStatuId = 203;
                        model.ModifiedById = MellatecContext.Current.User.UserId;
                        model.ModifiedByName = MellatecContext.Current.User.NativeName;
                        model.ModifiedOn = DateTime.Now;
                        if (model.PurchaseQuantity == model.ReturnOrderItems.Sum(o => o.ReturnQuantity))
                        {
                            customerOrderItem.Status = 208;
                        }
                        else
                        {
                            customerOrderItem.Status = 105;
                        }
                        customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                        customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        customerOrderItem.ModifiedOn = DateTime.Now;
                        break;
                }
                // Both roll-ups run per item after its case, as in the non-obsolete overload.
                Kernel.GetService<IOrderStatusService>().UpdatePurchaseOrderStatus(db, model.PurchaseOrder.UniqueId);
                Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customerOrder.UniqueId);

            }
        }


        // 联动中是由于采购流程中客服处理引发的采购项状态修改联动
        public void PurchaseCsCliamUpdateOrderStatu(ErpEntities db, List<PurchaseOrderItem> purchase_item_list)
        {
            // Collects the ids and loads the matching purchase items in one query; ids with no
            // match are dropped, and repeated ids load a single row.
            List<long> purchaseItemIds = purchase_item_list.Select(o => o.PurchaseItemId).ToList();
            List<PurchaseItem> PurchaseItemList = db.PurchaseItems.Where(a => purchaseItemIds.Contains(a.PurchaseItemId)).ToList();

            var orderStatusService = Kernel.GetService<IOrderStatusService>();
            PurchaseItemList.ForEach(p =>
            {
                // Every loaded item gets goods status 5. When OrderGoodId is set, the customer
                // item gets 140 and its order is rolled up. Otherwise, when StockOrderItemID is
                // set, the stocking item gets 9 and its application order is rolled up.
                p.PurchaseItemGoodsStatuId = 5;
                if (p.OrderGoodId != null)
                {
                    p.CustomerOrderItem.Status = 140;
                    orderStatusService.UpdateCustomerOrderStatus(db, p.CustomerOrderItem.CustomerOrder.UniqueId);
                }
                else if (p.StockOrderItemID != null)
                {
                    p.ApplyForStockingOrderItem.OrderStatusID = 9;
                    orderStatusService.UpdateApplyStockOrderStatus(db, p.ApplyForStockingOrderItem.ApplyForStockingOrder.OrderID);
                }
                // The purchase-order roll-up runs for every item, even when neither link id is
                // set.
                orderStatusService.UpdatePurchaseOrderStatus(db, p.PurchaseOrder.UniqueId);
            });

            // A single save after all items persists the item codes together with whatever the
            // roll-ups changed.
            db.SaveChanges();
        }


        // 联动中是由于采购流程中客服处理引发的采购项状态修改联动
        public void PurchaseCsCliamUpdateOrderStatuNotSignInPackage(ErpEntities db, List<PurchaseOrderItem> purchase_item_list)
        {
            List<long> purchaseItemIds = purchase_item_list.Select(o => o.PurchaseItemId).ToList();
            List<PurchaseItem> PurchaseItemList = db.PurchaseItems.Where(a => purchaseItemIds.Contains(a.PurchaseItemId)).ToList();

            var orderStatusService = Kernel.GetService<IOrderStatusService>();
            PurchaseItemList.ForEach(p =>
            {
                // Same flow as PurchaseCsCliamUpdateOrderStatu, with different codes: goods status
                // 4, customer item 9, stocking item 7.
                p.PurchaseItemGoodsStatuId = 4;
                if (p.OrderGoodId != null)
                {
                    p.CustomerOrderItem.Status = 9;
                    orderStatusService.UpdateCustomerOrderStatus(db, p.CustomerOrderItem.CustomerOrder.UniqueId);
                }
                else if (p.StockOrderItemID != null)
                {
                    p.ApplyForStockingOrderItem.OrderStatusID = 7;
                    orderStatusService.UpdateApplyStockOrderStatus(db, p.ApplyForStockingOrderItem.ApplyForStockingOrder.OrderID);
                }
                orderStatusService.UpdatePurchaseOrderStatus(db, p.PurchaseOrder.UniqueId);
            });

            // Saved once after all items, matching the sibling method.
            db.SaveChanges();
        }




        /// <summary>
        /// Variant of UpdateOrderItemsStatu for customer-service handling: return mode 1 and extra
        /// goods status 10 divert two cases to other codes, and express status 7 is handled only
        /// here. Nothing is saved, so the caller has to persist the changes.
        /// </summary>
        public void UpdateOrderItemsStatuWhilePurchaseCsIntervention(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, byte? return_mode_id)
        {
            foreach (PurchaseOrderItem purchaseOrderItem1 in purchase_item_list)
            {
                PurchaseOrderItem item = purchaseOrderItem1;
                PurchaseItem purchaseItem = Queryable.FirstOrDefault<PurchaseItem>(db.PurchaseItems, p => p.PurchaseItemId == item.PurchaseItemId);
                CustomerOrderItem customerOrderItem = purchaseItem.CustomerOrderItem;
                CustomerOrder customerOrder = customerOrderItem.CustomerOrder;
                List<CustomerOrderItem> customerOrderItemList = Queryable.Where(db.CustomerOrderItems, p => p.OrderId == customerOrder.OrderId).ToList();
                switch (item.ExpressOrderItemStatuId)
                {
                    case 2:
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            if (return_mode_id.HasValue)
                            {
                                // The byte is widened to int?; the check passes only when
                                // return_mode_id is exactly 1.
                                int? returnMode = return_mode_id.HasValue ? new int?(return_mode_id.GetValueOrDefault()) : new int?();
                                int num1 = 1;
                                if (returnMode.GetValueOrDefault() == num1 & returnMode.HasValue)
                                {
                                    purchaseItem.PurchaseItemGoodsStatuId = 4;
                                    customerOrderItem.Status = 9;
                                    // With return mode 1, the item goes to 4 and 9, and this break
                                    // leaves the switch before the allowed-quantity check; the
                                    // shared updates after the switch still run.
                                    break;
                                }
                            }
                            // Without return mode 1, status 2 follows the same allowed-quantity
                            // rule as UpdateOrderItemsStatu: positive gives 155 and 100, otherwise
                            // 201 and 206.
                            int allowedQuantity = Enumerable.Sum(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? allowQuantity = o.AllowQuantity;
                                if (!allowQuantity.HasValue)
                                    return o.Quantity;
                                return allowQuantity.Value;
                            });
                            if (allowedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 155;
                                customerOrderItem.Status = 100;
                                break;
                            }
                            purchaseItem.PurchaseItemGoodsStatuId = 201;
                            customerOrderItem.Status = 206;
                            break;
                        }
                        break;
                    case 4:
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            // Same rule as the status 4 case in UpdateOrderItemsStatu: 160 or 202
                            // for the purchase item, 207 for the customer item in both outcomes.
                            int allowedQuantity = Enumerable.Sum(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? allowQuantity = o.AllowQuantity;
                                if (!allowQuantity.HasValue)
                                    return o.Quantity;
                                return allowQuantity.Value;
                            });
                            if (allowedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 160;
                                customerOrderItem.Status = 207;
                                break;
                            }
                            purchaseItem.PurchaseItemGoodsStatuId = 202;
                            customerOrderItem.Status = 207;
                            break;
                        }
                        break;
                    case 3:
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200)
                        {
                            // Extra goods status 10 sends the item to 2 and 9 before signed
                            // quantities are looked at.
                            if (item.ExtraGoodsStatuId == 10)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 2;
                                customerOrderItem.Status = 9;
                                break;
                            }
                            // Otherwise the SignQuantity sum, with Quantity as fallback, chooses
                            // between 151/105 for a positive sum and 205/208.
                            int signedQuantity = Enumerable.Sum(purchaseItem.ExpressOrders2PurchaseItems, o =>
                            {
                                int? signQuantity = o.SignQuantity;
                                if (!signQuantity.HasValue)
                                    return o.Quantity;
                                return signQuantity.Value;
                            });
                            if (signedQuantity > 0)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 151;
                                customerOrderItem.Status = 105;
                                break;
                            }
                            purchaseItem.PurchaseItemGoodsStatuId = 205;
                            customerOrderItem.Status = 208;
                            break;
                        }
                        break;
                    case 7:
                        // Status 7 acts only when a return mode is given and the goods status is
                        // below 200. Mode 1 gives 165 and 110, any other mode gives 210 and 210,
                        // and with no mode nothing changes.
                        if (purchaseItem.PurchaseItemGoodsStatuId < 200 && return_mode_id.HasValue)
                        {
                            int? returnMode = return_mode_id.HasValue ? new int?(return_mode_id.GetValueOrDefault()) : new int?();
                            int num1 = 1;
                            if (returnMode.GetValueOrDefault() == num1 & returnMode.HasValue)
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 165;
                                customerOrderItem.Status = 110;
                                break;
                            }
                            purchaseItem.PurchaseItemGoodsStatuId = 210;
                            customerOrderItem.Status = 210;
                            break;
                        }
                        break;
                }
                // Shared tail: the audit fields, the extra goods status and both roll-ups run for
                // every item, even when no case matched.
                purchaseItem.ModifiedById = MellatecContext.Current.User.UserId;
                purchaseItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                purchaseItem.ModifiedOn = DateTime.Now;
                purchaseItem.PurchaseExtraGoodsStatuId = item.ExtraGoodsStatuId;
                customerOrderItem.ExtraGoodsStatuId = item.ExtraGoodsStatuId;
                customerOrderItem.ModifiedById = MellatecContext.Current.User.UserId;
                customerOrderItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                customerOrderItem.ModifiedOn = DateTime.Now;
                Kernel.GetService<IOrderStatusService>().UpdatePurchaseOrderStatus(db, purchaseItem.PurchaseOrder.UniqueId);
                Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, customerOrder.UniqueId);
            }
        }


        /// <summary>
        /// Reverses item states for each listed purchase item whose goods status is above 200. The
        /// new codes depend on whether the purchase order is paid and whether the item has express
        /// links. It then recomputes the purchase order and its customer or stocking order, saving
        /// after each item.
        /// </summary>
        public void UpdateOrderItemsStatuWhereDeleteRefundAduit(ErpEntities db, List<PurchaseOrderItem> purchase_item_list)
        {
            // An empty list does nothing and saves nothing.
            if (purchase_item_list.Count() > 0)
            {
                foreach (PurchaseOrderItem purchaseOrderItem1 in purchase_item_list)
                {
                    PurchaseOrderItem item = purchaseOrderItem1;
                    PurchaseItem purchaseItem = Queryable.FirstOrDefault<PurchaseItem>(db.PurchaseItems, p => p.PurchaseItemId == item.PurchaseItemId);
                    // The null-conditional lets an unknown id get past this line; the null check
                    // that follows then skips that item.
                    PurchaseOrder purchaseOrder = purchaseItem?.PurchaseOrder;
                    if (purchaseItem != null)
                    {
                        // Only items above 200 are reset; items at 200 or below just get new audit
                        // fields before the order roll-up.
                        if (purchaseItem.PurchaseItemGoodsStatuId > 200)
                        {
                            // Three outcomes. Paid with express links gives goods 4, financial 3,
                            // and stocking item 7 or customer item 9. Paid without links gives
                            // goods 2, financial 3, and 5 or 8. Unpaid gives goods 1, financial 2,
                            // and 4 or 7.
                            DateTime? payOn = purchaseOrder.PayOn;
                            if (payOn.HasValue)
                            {
                                if (purchaseItem.ExpressOrders2PurchaseItems.Count() > 0)
                                {
                                    purchaseItem.PurchaseItemGoodsStatuId = 4;
                                    byte? sourceId = purchaseOrder.PurchaseOrderSourceId;
                                    // Source id 25 decides whether the stocking-application item
                                    // or the customer-order item is updated; a null source id
                                    // falls into the customer branch.
                                    int? orderSourceId = sourceId.HasValue ? new int?(sourceId.GetValueOrDefault()) : new int?();
                                    int stockingSourceId = 25;
                                    if (orderSourceId.GetValueOrDefault() == stockingSourceId & orderSourceId.HasValue)
                                        purchaseItem.ApplyForStockingOrderItem.OrderStatusID = 7;
                                    else
                                        purchaseItem.CustomerOrderItem.Status = 9;
                                }
                                else
                                {
                                    purchaseItem.PurchaseItemGoodsStatuId = 2;
                                    byte? sourceId = purchaseOrder.PurchaseOrderSourceId;
                                    int? orderSourceId = sourceId.HasValue ? new int?(sourceId.GetValueOrDefault()) : new int?();
                                    int stockingSourceId = 25;
                                    if (orderSourceId.GetValueOrDefault() == stockingSourceId & orderSourceId.HasValue)
                                        purchaseItem.ApplyForStockingOrderItem.OrderStatusID = 5;
                                    else
                                        purchaseItem.CustomerOrderItem.Status = 8;
                                }
                                purchaseItem.PurchaseItemFinancialStatuId = 3;
                            }
                            else
                            {
                                purchaseItem.PurchaseItemGoodsStatuId = 1;
                                byte? sourceId = purchaseOrder.PurchaseOrderSourceId;
                                int? orderSourceId = sourceId.HasValue ? new int?(sourceId.GetValueOrDefault()) : new int?();
                                int stockingSourceId = 25;
                                if (orderSourceId.GetValueOrDefault() == stockingSourceId & orderSourceId.HasValue)
                                    purchaseItem.ApplyForStockingOrderItem.OrderStatusID = 4;
                                else
                                    purchaseItem.CustomerOrderItem.Status = 7;
                                purchaseItem.PurchaseItemFinancialStatuId = 2;
                            }
                        }
                        purchaseItem.ModifiedById = MellatecContext.Current.User.UserId;
                        purchaseItem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        purchaseItem.ModifiedOn = DateTime.Now;
                        ICollection<PurchaseItem> purchaseItems = purchaseOrder.PurchaseItems;
                        // The order is rolled up only if some item is below 200. Goods status
                        // becomes the lowest code among those items, and financial status the
                        // lowest across all items. Example: goods codes 4, 2 and 205 with
                        // financial 3, 3 and 2 give goods 2 and financial 2.
                        if (Enumerable.Any<PurchaseItem>(Enumerable.ToList<PurchaseItem>(purchaseItems), o => o.PurchaseItemGoodsStatuId < 200))
                        {
                            List<PurchaseItem> purchaseItemList = Enumerable.ToList<PurchaseItem>(purchaseItems);
                            purchaseOrder.PurchaseGoodsStatuId = Enumerable.Min(Enumerable.Where(purchaseItemList, o => o.PurchaseItemGoodsStatuId < 200), o => o.PurchaseItemGoodsStatuId);
                            purchaseOrder.PurchaseFinancialStatuId = Enumerable.Min(Enumerable.ToList(purchaseItems), o => o.PurchaseItemFinancialStatuId);
                        }
                        byte? sourceId1 = purchaseOrder.PurchaseOrderSourceId;
                        int? purchaseOrderSourceId = sourceId1.HasValue ? new int?(sourceId1.GetValueOrDefault()) : new int?();
                        int applyForStockingSourceId = 25;
                        // Source id 25 again routes the order-level update to the
                        // stocking-application order instead of the customer order; both are
                        // looked up by the purchase order's CustomerOrderNo.
                        if (purchaseOrderSourceId.GetValueOrDefault() == applyForStockingSourceId & purchaseOrderSourceId.HasValue)
                        {
                            // The order status becomes the lowest OrderStatusID among stocking
                            // items with positive Quantity and a status below 13; Include loads
                            // those items with the order.
                            ApplyForStockingOrder stockingOrder = Queryable.FirstOrDefault<ApplyForStockingOrder>(db.ApplyForStockingOrders.Include("ApplyForStockingOrderItems"), p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                            if (stockingOrder != null)
                                stockingOrder.OrderStatusID = Enumerable.Min(Enumerable.Where(stockingOrder.ApplyForStockingOrderItems, o => o.Quantity > 0 && o.OrderStatusID < 13), o => o.OrderStatusID);
                        }
                        else
                        {
                            // For customer orders, the same minimum is taken over lines with
                            // positive Quantity and Status below 200. Example: line statuses 9, 7
                            // and 206 give an order Status of 7.
                            CustomerOrder customerOrder1 = Queryable.FirstOrDefault<CustomerOrder>(db.CustomerOrders.Include("CustomerOrderItems"), p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                            if (customerOrder1 != null)
                                customerOrder1.Status = Enumerable.Min(Enumerable.Where(customerOrder1.CustomerOrderItems, o => o.Quantity > 0 && o.Status < 200), o => o.Status);
                        }
                        // Saving inside the loop persists each item and its roll-up before the
                        // next id is loaded, so a later failure leaves earlier items already
                        // saved.
                        db.SaveChanges();
                    }
                }
            }
        }

    }
}
