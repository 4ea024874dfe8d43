/*
 * Moves purchase items through a fixed series of goods-status codes, carries each change to the
 * linked customer-order item or stocking-application item, and then recomputes the parent orders
 * from their items. Each step method takes an ErpEntities context owned by the caller and a list
 * of purchase items. It acts only on items at one expected status, stamps the modifier fields from
 * MellatecContext.Current.User, and saves once per item. After each save it calls the roll-up
 * methods, which reload a parent order by id and set its status to the lowest status among its
 * items. UpdateOrderStatus does the same work in a context it creates itself and takes its target
 * codes from a StockOperationStep. An overload of ChinaOutBoundUpdateOrderStatus passes a whole
 * batch to a stored procedure as XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Enums;
using System.Xml;
using Mellatec.Server.Services;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using System.Data.SqlClient;
using Mellatec.Trace;
using Newtonsoft.Json;
using Mellatec.Api.Domain;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;


namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 定义订单状态变更服务
    /// </summary>
    public class OrderStatusService : Mellatec.Server.Services.Contracts.IOrderStatusService
    {
        /// <summary>
        /// Moves every purchase item at goods status 6 to 7, sets its customer-order item to 160,
        /// and then rolls up both parent orders. CustomerOrderItem is read without testing
        /// OrderGoodId, so every item passed here is expected to have a customer-order link. Each
        /// item is saved on its own, so if a later save or roll-up throws, the earlier items stay
        /// written through the caller's context.
        /// </summary>
        public void ChinaOutBoundUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                // Only codes below 200 are candidates, and of those only 6 is acted on; items at
                // any other status pass through unchanged.
                if (pi.PurchaseItemGoodsStatuId < 200)
                {
                    if (pi.PurchaseItemGoodsStatuId == 6)
                    {
                        byte SetStatus, SetItemStatus;
                        SetStatus = 160;
                        SetItemStatus = 7;
                        // The parent purchase order is taken before the save so that its UniqueId
                        // can drive the roll-up afterwards.
                        PurchaseOrder id = pi.PurchaseOrder;
                        CustomerOrderItem coi = pi.CustomerOrderItem;

                        // Every row changed in this class gets the same three-part stamp: the
                        // current user's id, the native name and the local time.
                        pi.PurchaseItemGoodsStatuId = SetItemStatus;
                        pi.ModifiedById = MellatecContext.Current.User.UserId;
                        pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        pi.ModifiedOn = DateTime.Now;

                        // Unlike the put-in-storage and signature steps, this sets the order
                        // item's status without checking Quantity.
                        coi.Status = SetStatus;

                        coi.ModifiedById = MellatecContext.Current.User.UserId;
                        coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        coi.ModifiedOn = DateTime.Now;

                        CustomerOrder co = coi.CustomerOrder;
                        // Of the per-item steps, only this one records ChinaSendLastOn, and it
                        // does so on the parent customer order, not on the item.
                        co.ChinaSendLastOn = DateTime.Now;

                        // The roll-ups reload each parent and recompute it from all of its items,
                        // so this item's new code is part of the minimum.
                        if (db.SaveChanges() >= 0)
                        {
                            this.UpdatePurchaseOrderStatus(db, id.UniqueId);
                            this.UpdateCustomerOrderStatus(db, co.UniqueId);
                        }
                        else
                        {
                            // A failed count only logs here; the changes already made to the
                            // tracked entities are not reverted.
                            ServerSide.Instance.Info("ChinaOutBoundUpdateOrderStatus状态修改失败");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves purchase items at goods status 5 to 6. If the item belongs to a customer order,
        /// that order item becomes 140; if it belongs to a stocking application, that item becomes
        /// 9. Either way this happens only when Quantity is above zero. The purchase item advances
        /// whatever the quantity. Then the purchase order and whichever parent was found are rolled
        /// up. An item with neither link changes only itself and its purchase order.
        /// </summary>
        public void ChinaPutInStorageUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                // These are reset for each item, so a parent id found for one item never triggers
                // a roll-up for the next one.
                Guid? coUniqueId = null;
                Guid? orderID = null;
                // There is no separate below-200 guard here, because testing for exactly 5 already
                // rules those items out.
                if (pi.PurchaseItemGoodsStatuId == 5)
                {
                    byte SetItemStatus;
                    SetItemStatus = 6;

                    // OrderGoodId is tested first, so an item with both links is handled as a
                    // customer-order item and its stocking link is ignored.
                    if (pi.OrderGoodId != null)
                    {
                        CustomerOrderItem coi = pi.CustomerOrderItem;
                        CustomerOrder co = coi.CustomerOrder;                       
                        // A quantity of zero or less leaves the order item's status unchanged, but
                        // its parent order is still rolled up after the save.
                        if (coi.Quantity > 0)
                        {
                            coi.Status = 140;
                            coi.ModifiedById = MellatecContext.Current.User.UserId;
                            coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                            coi.ModifiedOn = DateTime.Now;
                        }
                        // With no parent order, coUniqueId stays null and the customer roll-up is
                        // skipped for this item.
                        if (co != null)
                        {
                            coUniqueId = co.UniqueId;
                        }
                    }
                    else if (pi.StockOrderItemID != null)
                    {
                        ApplyForStockingOrderItem coi = pi.ApplyForStockingOrderItem;
                        ApplyForStockingOrder co = coi.ApplyForStockingOrder;
                        if (coi.Quantity > 0)
                        {
                            // Stocking-application items use their own code set on OrderStatusID,
                            // separate from the customer-order Status values.
                            coi.OrderStatusID = 9;
                            coi.ModifiedById = MellatecContext.Current.User.UserId;
                            coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                            coi.ModifiedOn = DateTime.Now;
                        }
                        if (co != null)
                        {
                            orderID = co.OrderID;
                        }
                    }
                    pi.PurchaseItemGoodsStatuId = SetItemStatus;
                    pi.ModifiedById = MellatecContext.Current.User.UserId;
                    pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                    pi.ModifiedOn = DateTime.Now;

                    PurchaseOrder po = pi.PurchaseOrder;

                    // The purchase order is always rolled up. At most one of the two parent ids
                    // below is set for each item, so at most one other roll-up follows.
                    if (db.SaveChanges() >= 0)
                    {
                        this.UpdatePurchaseOrderStatus(db, po.UniqueId);
                        if (coUniqueId != null && coUniqueId.HasValue)
                        {
                            this.UpdateCustomerOrderStatus(db, coUniqueId.Value);
                        }
                        if (orderID != null && orderID.HasValue)
                        {
                            this.UpdateApplyStockOrderStatus(db, orderID.Value);
                        }
                    }
                    else
                    {
                        ServerSide.Instance.Info("ChinaPutInStorageUpdateOrderStatus状态修改失败");
                    }
                }
            }
        }
        /// <summary>
        /// Moves purchase items at goods status 8 to 10 and sets a linked customer-order item with
        /// positive Quantity to 190. Only the customer-order link is followed here;
        /// stocking-application items are neither changed nor rolled up. Status 8 is also the entry
        /// status of ThailandOutBoundUpdateOrderStatus, so whichever of the two runs first for an
        /// item decides its next code, 10 or 9.
        /// </summary>
        public void CustomerSignatureUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                Guid? coUniqueId = null;
                if (pi.PurchaseItemGoodsStatuId < 200)
                {
                    if (pi.PurchaseItemGoodsStatuId == 8)
                    {
                        byte SetStatus, SetItemStatus;
                        SetStatus = 190;
                        SetItemStatus = 10;

                        if (pi.OrderGoodId != null)
                        {
                            CustomerOrderItem coi = pi.CustomerOrderItem;
                            CustomerOrder co = coi.CustomerOrder;
                            if (coi.Quantity > 0)
                            {
                                coi.Status = SetStatus;
                                coi.ModifiedById = MellatecContext.Current.User.UserId;
                                coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                                coi.ModifiedOn = DateTime.Now;
                            }
                            if (co != null)
                            {
                                coUniqueId = co.UniqueId;
                            }
                        }

                        // The purchase order is read before the save because its UniqueId is
                        // needed for the roll-up that follows.
                        PurchaseOrder po = pi.PurchaseOrder;

                        pi.PurchaseItemGoodsStatuId = SetItemStatus;
                        pi.ModifiedById = MellatecContext.Current.User.UserId;
                        pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        pi.ModifiedOn = DateTime.Now;

                        // The customer roll-up runs only when a parent order was found above. An
                        // item without OrderGoodId affects only its purchase order.
                        if (db.SaveChanges() >= 0)
                        {
                            this.UpdatePurchaseOrderStatus(db, po.UniqueId);
                            if (coUniqueId != null && coUniqueId.HasValue)
                            {
                                this.UpdateCustomerOrderStatus(db, coUniqueId.Value);
                            }
                        }
                        else
                        {
                            ServerSide.Instance.Info("CustomerSignatureUpdateOrderStatus状态修改失败");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves purchase items at goods status 8 to 9, sets the linked customer-order item to 180
        /// without a Quantity check, and rolls up both parents. As in
        /// ChinaOutBoundUpdateOrderStatus, CustomerOrderItem and its CustomerOrder are read without
        /// testing OrderGoodId, so every item passed in is expected to have both.
        /// </summary>
        public void ThailandOutBoundUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                if (pi.PurchaseItemGoodsStatuId < 200)
                {
                    if (pi.PurchaseItemGoodsStatuId == 8)
                    {
                        byte SetStatus, SetItemStatus;
                        SetStatus = 180;
                        SetItemStatus = 9;
                        PurchaseOrder id = pi.PurchaseOrder;
                        CustomerOrderItem coi = pi.CustomerOrderItem;

                        pi.PurchaseItemGoodsStatuId = SetItemStatus;
                        pi.ModifiedById = MellatecContext.Current.User.UserId;
                        pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        pi.ModifiedOn = DateTime.Now;

                        coi.Status = SetStatus;

                        coi.ModifiedById = MellatecContext.Current.User.UserId;
                        coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        coi.ModifiedOn = DateTime.Now;

                        CustomerOrder co = coi.CustomerOrder;

                        // Both roll-ups depend on co and id taken above; this step does not touch
                        // the stocking-application roll-up.
                        if (db.SaveChanges() >= 0)
                        {
                            this.UpdatePurchaseOrderStatus(db, id.UniqueId);
                            this.UpdateCustomerOrderStatus(db, co.UniqueId);
                        }
                        else
                        {
                            ServerSide.Instance.Info("ThailandOutBoundUpdateOrderStatus状态修改失败");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Moves purchase items at goods status 7 to 8. A linked customer-order item with positive
        /// Quantity becomes 170, or a linked stocking-application item becomes 13. The purchase
        /// order and the parent that was found are then rolled up. The shape matches
        /// ChinaPutInStorageUpdateOrderStatus, with different codes.
        /// </summary>
        public void ThailandPutInStorageUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                Guid? coUniqueId = null;
                Guid? orderID = null;
                if (pi.PurchaseItemGoodsStatuId < 200)
                {
                    if (pi.PurchaseItemGoodsStatuId == 7)
                    {
                        byte SetStatus, SetItemStatus;
                        SetStatus = 170;
                        SetItemStatus = 8;

                        if (pi.OrderGoodId != null)
                        {
                            CustomerOrderItem coi = pi.CustomerOrderItem;
                            CustomerOrder co = coi.CustomerOrder;
                            if (coi.Quantity > 0)
                            {
                                coi.Status = SetStatus;
                                coi.ModifiedById = MellatecContext.Current.User.UserId;
                                coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                                coi.ModifiedOn = DateTime.Now;
                            }
                            if (co != null)
                            {
                                coUniqueId = co.UniqueId;
                            }
                        }
                        else if (pi.StockOrderItemID != null)
                        {
                            ApplyForStockingOrderItem coi = pi.ApplyForStockingOrderItem;
                            ApplyForStockingOrder co = coi.ApplyForStockingOrder;
                            if (coi.Quantity > 0)
                            {

                                // 13 is also the stocking code that UpdateOrderStatus uses for its
                                // 报告泰国入库 case, so both paths leave these items in the same state.
                                coi.OrderStatusID = 13;
                                coi.ModifiedById = MellatecContext.Current.User.UserId;
                                coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                                coi.ModifiedOn = DateTime.Now;
                            }
                            if (co != null)
                            {
                                orderID = co.OrderID;
                            }
                        }
                        PurchaseOrder po = pi.PurchaseOrder;

                        pi.PurchaseItemGoodsStatuId = SetItemStatus;
                        pi.ModifiedById = MellatecContext.Current.User.UserId;
                        pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        pi.ModifiedOn = DateTime.Now;

                        if (db.SaveChanges() >= 0)
                        {
                            this.UpdatePurchaseOrderStatus(db, po.UniqueId);
                            if (coUniqueId != null && coUniqueId.HasValue)
                            {
                                this.UpdateCustomerOrderStatus(db, coUniqueId.Value);
                            }
                            if (orderID != null && orderID.HasValue)
                            {
                                this.UpdateApplyStockOrderStatus(db, orderID.Value);
                            }
                        }
                        else
                        {
                            ServerSide.Instance.Info("ThailandPutInStorageUpdateOrderStatus状态修改失败");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Has the lowest entry status of the per-item steps: items at goods status 4 move to 5. A
        /// customer-order item with positive Quantity becomes 140 and a stocking-application item
        /// becomes 9. ChinaPutInStorageUpdateOrderStatus writes the same 140 and 9 at the next
        /// step, so those linked items keep their codes through both moves.
        /// </summary>
        public void TheWarehouseReceiptUpdateOrderStatus(ErpEntities db, List<PurchaseItem> listPi)
        {
            foreach (PurchaseItem pi in listPi)
            {
                Guid? customer_order_unique_id = null;
                Guid? order_id = null;
                if (pi.PurchaseItemGoodsStatuId < 200)
                {
                    if (pi.PurchaseItemGoodsStatuId == 4)
                    {
                        byte SetStatus, SetItemStatus;
                        SetStatus = 140;
                        SetItemStatus = 5;

                        if (pi.OrderGoodId != null)
                        {
                            CustomerOrderItem coi = pi.CustomerOrderItem;
                            CustomerOrder co = coi.CustomerOrder;
                            if (coi.Quantity > 0)
                            {
                                coi.Status = SetStatus;
                                coi.ModifiedById = MellatecContext.Current.User.UserId;
                                coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                                coi.ModifiedOn = DateTime.Now;
                            }
                            if (co != null)
                            {
                                customer_order_unique_id = co.UniqueId;
                            }
                        }
                        else if (pi.StockOrderItemID != null)
                        {
                            ApplyForStockingOrderItem coi = pi.ApplyForStockingOrderItem;
                            ApplyForStockingOrder co = coi.ApplyForStockingOrder;
                            if (coi.Quantity > 0)
                            {
                                coi.OrderStatusID = 9;
                                coi.ModifiedById = MellatecContext.Current.User.UserId;
                                coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                                coi.ModifiedOn = DateTime.Now;
                            }
                            if (co != null)
                            {
                                order_id = co.OrderID;
                            }
                        }
                        PurchaseOrder po = pi.PurchaseOrder;

                        pi.PurchaseItemGoodsStatuId = SetItemStatus;
                        pi.ModifiedById = MellatecContext.Current.User.UserId;
                        pi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        pi.ModifiedOn = DateTime.Now;

                        // As in the other steps, roll-ups follow the save of this one item, so
                        // each later item in the list sees parents already recomputed.
                        if (db.SaveChanges() >= 0)
                        {
                            this.UpdatePurchaseOrderStatus(db, po.UniqueId);
                            if (customer_order_unique_id != null && customer_order_unique_id.HasValue)
                            {
                                this.UpdateCustomerOrderStatus(db, customer_order_unique_id.Value);
                            }
                            if (order_id != null && order_id.HasValue)
                            {
                                this.UpdateApplyStockOrderStatus(db, order_id.Value);
                            }
                        }
                        else
                        {
                            ServerSide.Instance.Info("TheWarehouseReceiptUpdateOrderStatus状态修改失败");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes a customer order from its items; First throws if no order has this UniqueId.
        /// Orders at 200 or above are never changed. While any item is below 200, the order takes
        /// the lowest status among items below 200 with positive Quantity. Example: items at 140
        /// (qty 2), 170 (qty 1) and 210 give 140. When every item is at 200 or above, the order
        /// takes their minimum: items at 210 and 230 give 210.
        /// </summary>
        public void UpdateCustomerOrderStatus(ErpEntities db, Guid customer_order_unique_id)
        {
            CustomerOrder co = db.CustomerOrders.First(o => o.UniqueId == customer_order_unique_id);
            List<CustomerOrderItem> list = co.CustomerOrderItems.ToList();
            if (co.Status < 200)
            {
                if (list.Any(o => o.Status < 200))
                {
                    // If every item below 200 has a Quantity of zero or less, this filtered
                    // sequence is empty and Min throws InvalidOperationException.
                    byte temp = list.Where(o => o.Quantity > 0 && o.Status < 200).Min(o => o.Status);
                    // The computed code is written only if MemberOrdersStatus has a row with that
                    // ID; otherwise the order keeps its current status and nothing is saved.
                    if (db.MemberOrdersStatus.FirstOrDefault(o => o.ID == temp) != null)
                    {
                        co.Status = temp;
                        co.ModifiedOn = DateTime.Now;
                        co.ModifiedById = MellatecContext.Current.User.UserId;
                        co.ModifiedByName = MellatecContext.Current.User.NativeName;
                        // The roll-up saves on its own, so the order's change is a separate write
                        // from the step method's earlier save.
                        db.SaveChanges();
                    }
                }
                else
                {

                    // Reached only when no item is below 200. This takes the plain minimum with no
                    // quantity filter or lookup check. An order with no items also lands here, and
                    // Min on the empty list throws.
                    co.Status = list.Min(o => o.Status);
                    co.ModifiedOn = DateTime.Now;
                    co.ModifiedById = MellatecContext.Current.User.UserId;
                    co.ModifiedByName = MellatecContext.Current.User.NativeName;
                    db.SaveChanges();
                }
            }
        }
        /// <summary>
        /// Applies the same minimum rule to PurchaseItemGoodsStatuId, but with no Quantity filter
        /// and no lookup check. Example: items at 5, 6 and 9 give 5, so the purchase order advances
        /// only when its lowest item does. Items at 210 and 230 give 210. Orders at 200 or above
        /// are left alone, and First throws if the UniqueId is unknown.
        /// </summary>
        public void UpdatePurchaseOrderStatus(ErpEntities db, Guid purchase_order_unique_id)
        {
            PurchaseOrder po = db.PurchaseOrders.First(o => o.UniqueId == purchase_order_unique_id);
            List<PurchaseItem> list = po.PurchaseItems.ToList();
            if (po.PurchaseGoodsStatuId < 200)
            {
                if (list.Any(o => o.PurchaseItemGoodsStatuId < 200))
                {
                    po.PurchaseGoodsStatuId = list.Where(o => o.PurchaseItemGoodsStatuId < 200).Min(o => o.PurchaseItemGoodsStatuId);
                    db.SaveChanges();
                }
                else
                {
                    po.PurchaseGoodsStatuId = list.Min(p => p.PurchaseItemGoodsStatuId);
                    db.SaveChanges();
                }
            }
        }                
        /// <summary>
        /// Stocking applications use a threshold of 100 instead of 200. Below it, the order takes
        /// the minimum OrderStatusID over all of its items, with no quantity or range filter; for
        /// example, 9 and 13 give 9. At 100 or above nothing changes. First throws if no order has
        /// this OrderID.
        /// </summary>
        public void UpdateApplyStockOrderStatus(ErpEntities db, Guid order_id)
        {
            ApplyForStockingOrder ao = db.ApplyForStockingOrders.First(o => o.OrderID == order_id);
            List<ApplyForStockingOrderItem> list = ao.ApplyForStockingOrderItems.ToList();
            if (ao.OrderStatusID < 100)
            {
                ao.OrderStatusID = list.Min(p => p.OrderStatusID);
                db.SaveChanges();
            }
        }
        public void UpdateSellerOrderStatus(ErpEntities db, Guid seller_order_unique_id)
        {
        }
        /// <summary>
        /// 批量更新订单状态
        /// </summary>
        /// <param name="listPi"></param>
        /// <param name="dt"></param>
        public void ChinaOutBoundUpdateOrderStatus(List<PurchaseItemToXml> listPi, DateTime dt)
        {
            // Takes a path separate from the entity methods above. The whole list is turned into
            // one XML string and sent with the caller's timestamp to the stored procedure
            // dbo.ChinaOutBoundUpdateOrderStatus_New. No ErpEntities context, status check or
            // roll-up from this class is involved.
            string orderItemsXml = EntityToXmlHelper<PurchaseItemToXml>.EntityToXml(listPi);

            SqlParameter[] param =
            {
                new SqlParameter("@xml",orderItemsXml),
                new SqlParameter("@modifiedOn",dt)
            };
            // A single modification time, chosen by the caller rather than taken from
            // DateTime.Now, is passed for the whole batch.
            DB.GetData(DB.DataBase.Erp, "dbo.ChinaOutBoundUpdateOrderStatus_New", param);
        }
        public void UpdateOrderStatusForRedis(List<CustomerOrderStatus> list)
        {
        }
        /// <summary>
        /// Takes its target codes from the StockOperationStep and runs in a context that it creates
        /// and disposes. Unlike the per-item methods, it checks neither an item's current status,
        /// its Quantity nor the 200 threshold: every listed item and its linked item are
        /// overwritten with the chosen codes.
        /// </summary>
        public void UpdateOrderStatus(List<PurchaseItem> list,StockOperationStep ste)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // A step with no case below keeps all three at 0. ApplyStatus also stays 0 for the
                // 报告海外入库 and 报告客户签收 cases, so stocking-application items under those steps get
                // OrderStatusID 0.
                byte SetStatus = 0, SetItemStatus = 0, ApplyStatus = 0;

                // The item and order-item pairs match the per-item methods. 5/140 matches
                // TheWarehouseReceiptUpdateOrderStatus, 6/140 matches ChinaPutInStorage, 7/160
                // matches ChinaOutBound, 8/170 matches ThailandPutInStorage, 9/180 matches
                // ThailandOutBound and 10/190 matches CustomerSignature.
                switch (ste)
                {
                    case StockOperationStep.报告国内出库:
                        {
                            SetStatus = 140;
                            SetItemStatus = 6;
                            ApplyStatus = 9;
                            break;
                        }
                    case StockOperationStep.送达国内仓库:
                        {
                            SetStatus = 140;
                            SetItemStatus = 5;
                            ApplyStatus = 9;
                            break;
                        }
                    case StockOperationStep.报告海外入库:
                        {
                            SetStatus = 180;
                            SetItemStatus = 9;
                            break;
                        }
                    case StockOperationStep.报告泰国出库:
                        {
                            SetStatus = 160;
                            SetItemStatus = 7;
                            // The stocking code 11 is set only here; the per-item methods write 9
                            // or 13.
                            ApplyStatus = 11;
                            break;
                        }
                    case StockOperationStep.报告客户签收:
                        {
                            SetStatus = 190;
                            SetItemStatus = 10;
                            break;
                        }
                    case StockOperationStep.报告泰国入库:
                        {
                            SetStatus = 170;
                            SetItemStatus = 8;
                            ApplyStatus = 13;
                            break;
                        }
                }

                foreach (PurchaseItem param in list)
                {
                    // Each entry is reloaded into this context by PurchaseItemId, so only that key
                    // of the passed objects is used. First throws if the id is unknown.
                    PurchaseItem item = db.PurchaseItems.First(p => p.PurchaseItemId == param.PurchaseItemId);
                    PurchaseOrder po = item.PurchaseOrder;
                    item.PurchaseItemGoodsStatuId = SetItemStatus;
                    item.ModifiedById = MellatecContext.Current.User.UserId;
                    item.ModifiedByName = MellatecContext.Current.User.NativeName;
                    item.ModifiedOn = DateTime.Now;
                    CustomerOrderItem coi = null;
                    ApplyForStockingOrderItem aoi = null;
                    // Without OrderGoodId the item is treated as a stocking-application item, and
                    // its link is read without checking StockOrderItemID.
                    if (item.OrderGoodId != null)
                    {
                        coi = item.CustomerOrderItem;
                        CustomerOrder co = coi.CustomerOrder;
                        coi.Status = SetStatus;
                        coi.ModifiedById = MellatecContext.Current.User.UserId;
                        coi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        coi.ModifiedOn = DateTime.Now;                       
                    }
                    else
                    {
                        aoi = item.ApplyForStockingOrderItem;
                        ApplyForStockingOrder ao = aoi.ApplyForStockingOrder;
                        aoi.OrderStatusID = ApplyStatus;
                        aoi.ModifiedById = MellatecContext.Current.User.UserId;
                        aoi.ModifiedByName = MellatecContext.Current.User.NativeName;
                        aoi.ModifiedOn = DateTime.Now;
                    }
                    // The test is strictly greater than zero, so the roll-ups run only when this
                    // save wrote at least one change.
                    if (db.SaveChanges() > 0)
                    {
                        this.UpdatePurchaseOrderStatus(db, po.UniqueId);
                        // coi is null exactly when the stocking branch ran, which selects the
                        // matching roll-up for this item's parent.
                        if (coi == null)
                        {
                            this.UpdateApplyStockOrderStatus(db, aoi.ApplyForStockingOrder.OrderID);
                        }
                        else
                        {
                            this.UpdateCustomerOrderStatus(db, coi.CustomerOrder.UniqueId);
                        }
                    }                  
                }
            }
        }
    }
}
