/*
 * Builds return-order items for an order being refunded, either from a customer order item or from
 * a purchase item. Each add method checks that the new quantity plus what was already returned
 * stays within the line's quantity. Both add methods find the line in the order's loaded items and
 * get the already-returned count from the private GetHasReturnQty helper, which calls the
 * dbo.GetReturnOrderItemHasQty stored procedure. They only queue the new ReturnOrderItem on the
 * passed context, so saving is left to the caller. CheckPurchaseItemReturnQuantity is a separate
 * check that also counts stock already allowed through express orders.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using Mellatec.Framework;
using LangModule = Mellatec.Api.MessageModule;
using Mellatec.Server;
using Mellatec.Server.Services;
using Mellatec.Utilities;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 创建退款 的帮助类  可以理解为 客户单退款 的类
    /// </summary>
    public class ReturnOrderCreator
    {
        /// <summary>
        /// 记得保存
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tempPrimaryKey"></param>
        /// <param name="return_order_id"></param>
        /// <param name="customerOrder"></param>
        /// <param name="customer_order_item_id"></param>
        /// <param name="return_quantity"></param>
        /// <param name="refund_reason_statu_id"></param>
        /// <returns></returns>
        public bool AddReturnOrderItemForCustomerOrderItem(ErpEntities db, long tempPrimaryKey, long return_order_id, CustomerOrder customerOrder, long customer_order_item_id, int return_quantity, byte refund_reason_statu_id)
        {

            CustomerOrderItem customerOrderItem = customerOrder.CustomerOrderItems.FirstOrDefault(o => o.ItemId == customer_order_item_id);
            if (customerOrderItem == null)
            {
                // Thrown when the id is not among this order's loaded items; 300 and 6 select the
                // Wms message, localised to the current user's language with the id as its
                // argument.
                throw new MellatecException(300, LangModule.Wms, 6, MellatecContext.Current.User.Language, customer_order_item_id.ToString());
            }
            // The purchase-item argument is null, so the stored procedure looks the count up by
            // customer order item id.
            int has_qty = GetHasReturnQty(customerOrderItem.ItemId, null); //已经退款的数量。
            // Example: Quantity 5 with 3 already returned accepts a request of 2 (5 < 5 is false)
            // but rejects 3 (5 < 6).
            if (customerOrderItem.Quantity < return_quantity + has_qty)
            {
                throw new MellatecException(300, LangModule.Wms, 7, MellatecContext.Current.User.Language, customerOrderItem.GoodsName, customerOrderItem.OutSkuTitle, has_qty, return_quantity, customerOrderItem.Quantity);
            }
            // The caller-supplied tempPrimaryKey becomes the key, and a null PurchaseItemId marks
            // an item tied straight to the customer order item.
            ReturnOrderItem item = new ReturnOrderItem()
            {
                ReturnOrderItemId = tempPrimaryKey,
                ReturnOrderId = return_order_id,
                PurchaseItemId = null,
                CustomerOrderItemId = customer_order_item_id,
                ReturnQuantity = return_quantity,
                UniqueId = Guid.NewGuid(),
                RefundReasonId = refund_reason_statu_id
            };
            // AddObject only marks the item for insert; nothing reaches the database until the
            // context is saved.
            db.ReturnOrderItems.AddObject(item);
            return true;
        }
        /// <summary>
        /// 获取已经退款的数量
        /// </summary>
        /// <returns></returns>
        private int GetHasReturnQty(long? item_id, long? pur_item_id)
        {
            // At least one of the two ids is required; when both are given, both are passed to the
            // procedure.
            if (item_id == null && pur_item_id == null) {
                throw new Exception("详情id 必须传入一个，进行核对已退款数量");
            }
            System.Data.SqlClient.SqlParameter[] _param = new System.Data.SqlClient.SqlParameter[]{
                new System.Data.SqlClient.SqlParameter("@ItemId",item_id),
                new System.Data.SqlClient.SqlParameter("@PurItemId",pur_item_id)
            };
            // The first row's hasQty column is read as text and parsed, so an empty result set or
            // a NULL value throws instead of giving 0.
            return int.Parse(DB.GetData(DB.DataBase.ERP, "dbo.GetReturnOrderItemHasQty", _param).Rows[0]["hasQty"].ToString()); //已经退款的数量。
        }

        public bool AddReturnOrderItemForPurchaseItem(ErpEntities db, long return_order_id, PurchaseOrder purchaseOrder, long purchase_item_id, int return_quantity, int exchange_quantity, byte refund_reason_statu_id, string return_remark, bool is_check)
        {
            PurchaseItem purchaseItem = purchaseOrder.PurchaseItems.FirstOrDefault(o => o.PurchaseItemId == purchase_item_id);
            if (purchaseItem == null)
            {
                throw new MellatecException(300, LangModule.Wms, 8, MellatecContext.Current.User.Language, purchase_item_id.ToString()); //传入的pur_item_id 不属于此订单
            }

            // The limit applies only to purchase items linked to a customer order item; unlinked
            // ones are queued with no quantity check.
            if (purchaseItem.OrderGoodId != null)
            {
                CustomerOrderItem customerOrderItem = purchaseItem.CustomerOrderItem;

                int has_qty = GetHasReturnQty(null, purchaseItem.PurchaseItemId); //已经退款的数量。

                // The already-returned count is taken per purchase item but compared with the
                // linked customer order item's Quantity; is_check false skips the limit, though
                // the count is still queried.
                if (is_check && customerOrderItem.Quantity < return_quantity + has_qty)
                {
                    throw new MellatecException(300, LangModule.Wms, 7, MellatecContext.Current.User.Language, customerOrderItem.GoodsName, customerOrderItem.OutSkuTitle, has_qty, return_quantity, customerOrderItem.Quantity);
                }
            }

            // CustomerOrderItemId copies OrderGoodId, so it is null for unlinked purchase items;
            // no key is set here, unlike the customer-order variant.
            ReturnOrderItem item = new ReturnOrderItem
            {
                ReturnOrderId = return_order_id,
                PurchaseItemId = purchase_item_id,
                CustomerOrderItemId = purchaseItem.OrderGoodId,
                ReturnQuantity = return_quantity,
                ExchangeQuantity = exchange_quantity,
                UniqueId = Guid.NewGuid(),
                RefundReasonId = refund_reason_statu_id,
                ReturnRemark = return_remark
            };
            db.ReturnOrderItems.AddObject(item);
            return true;
        }

        /// <summary>
        /// 核对采购单 是否超量
        /// </summary>
        /// <param name="db"></param>
        /// <param name="item"></param>
        public void CheckPurchaseItemReturnQuantity(ErpEntities db, PurchaseOrderItem item)
        {

            int has_qty = GetHasReturnQty(null, item.PurchaseItemId); //已经退款的数量。


            // Stock already allowed for this purchase item is the sum of AllowQuantity over its
            // express-order links that have a value; the Count guard below turns an empty set into
            // 0.
            var expset = db.ExpressOrders2PurchaseItems.Where(p => p.AllowQuantity.HasValue && p.PurchaseItemId == item.PurchaseItemId);

            int hasStockQty = expset.Count() > 0 ? expset.Sum(p => p.AllowQuantity.HasValue ? p.AllowQuantity.Value : 0) : 0;



            // The purchase quantity is OldPurchaseQuantity when positive, otherwise the current
            // PurchaseQuantity read from the PurchaseItems table.
            int purchaseQty = 0;
            if (item.OldPurchaseQuantity > 0)
            {
                purchaseQty = item.OldPurchaseQuantity;
            }
            else
            {
                purchaseQty = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId).PurchaseQuantity;
            }

            // A positive RefundQuantity takes precedence over ReturnQuantity as the amount being
            // requested.
            int returnQty = item.RefundQuantity > 0 ? item.RefundQuantity : item.ReturnQuantity;

            // Example: purchase 10, returned 3, allowed stock 4 lets a request of 3 pass (10 < 10
            // is false), while 4 throws with all five figures in the message.
            if (purchaseQty < has_qty + hasStockQty + returnQty)
            {
                throw new Exception(string.Format("发起退款失败，退款数量大于采购数量了，请检查数据,id:{0},returnqty:{1},purchaseqty:{2},hasReturnQty:{3},hasStockqty:{4}", item.PurchaseItemId, returnQty, purchaseQty, has_qty, hasStockQty));
            }
        }
    }
}
