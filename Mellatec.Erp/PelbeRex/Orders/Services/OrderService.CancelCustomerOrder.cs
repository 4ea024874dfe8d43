using System;
using System.Linq;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// 取消客户订单: cancels the customer's order, by the customer (with the reason the customer
        /// picked) or by the system (an order left unpaid). An order that is not the customer's, is
        /// already cancelled, has money paid on it or has goods bought for it is not cancelled (false).
        /// The order and its items go to 已取消 and the order's trace tells who cancelled it and why.
        /// </summary>
        public bool CancelCustomerOrder(Guid customer_order_unique_id, long customer_id, bool is_customer_cancel, byte cancel_reason_type_id = 0)
        {
            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.FirstOrDefault(o => o.UniqueId == customer_order_unique_id && o.CustomerId == customer_id);
                if (order == null || order.Status == (byte)CustomerOrderStatus.已取消)
                {
                    return false;
                }
                if ((order.PaidAmount ?? 0) > 0 || order.CustomerOrderItems.Any(i => i.PurchaseItems.Any(p => p.PurchaseQuantity > 0)))
                {
                    return false;
                }

                long operator_id = is_customer_cancel ? customer_id : 0;
                string operator_name = is_customer_cancel ? order.CustomerName : "system";
                DateTime now = DateTime.Now;
                order.Status = (byte)CustomerOrderStatus.已取消;
                order.ModifiedById = operator_id;
                order.ModifiedByName = operator_name;
                order.ModifiedOn = now;
                foreach (var item in order.CustomerOrderItems)
                {
                    item.Status = (byte)CustomerOrderStatus.已取消;
                    item.ModifiedById = operator_id;
                    item.ModifiedByName = operator_name;
                    item.ModifiedOn = now;
                }
                AddCustomerOrderTraceMessage(db, order, Mellatec.Api.MessageFormats.CustomerOrderCancelled, operator_name,
                    is_customer_cancel ? cancel_reason_type_id.ToString() : null, null, null, null, null, (int)operator_id, operator_name);
                return db.SaveChanges() > 0;
            }
        }
    }
}
