/*
 * Reads customer orders and their linked purchase orders for reporting. One method lists a
 * website's customer orders, newest first, each with its summed charged weight, volume and
 * purchased quantity. The other totals the purchased quantity for one customer order number. Both
 * query through the ErpEntities context the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.B2B.Orders.Contracts;
using System.Data.Entity;

using Mellatec.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using Mellatec.Messages;
using System.Web;
using Mellatec.Api;
using System.Transactions;
using System.ComponentModel;

using system = System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Mellatec.Api.Domain;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// The order service.
    /// </summary>
    public partial class OrderService : IOrderService
    {
        /// <summary>
        /// Gets the customer order list.
        /// </summary>
        /// <returns>The customer order list.</returns>
        /// <param name="db">Db.</param>
        /// <param name="website_id">Website identifier.</param>
        /// <param name="status_id">Status identifier, 0 for all.</param>
        /// <param name="customer_order_no">Customer order no, empty for all.</param>
        public List<Mellatec.Api.Domain.CustomerOrder> GetCustomerOrderDomainList(ErpEntities db, int website_id,byte status_id,string customer_order_no)
        {
            // A status_id of 0 or an empty customer_order_no makes its filter always true, so (0,
            // "") returns every order for the website. Null charged weights and volumes count as 0
            // in the sums.
            return db.CustomerOrders.Include("CustomerOrderItems.Category").Where(a => a.WebsiteId == website_id && (status_id != 0 ? a.Status == status_id : true)
            && (!string.IsNullOrEmpty(customer_order_no) ? a.OrderNo == customer_order_no : true))
                .OrderByDescending(a => a.CreatedOn).Select(a => new Mellatec.Api.Domain.CustomerOrder
            {
                CustomerOrderNo = a.OrderNo,
                TotalWeight = a.CustomerOrderItems.Sum(p => (p.ChargedWeight.HasValue ? p.ChargedWeight.Value : 0)),
                TotalVolume = a.CustomerOrderItems.Sum(p => (p.ChargedVolume.HasValue ? p.ChargedVolume.Value : 0)),
                PurchaseTotalQuantity = a.CustomerOrderItems.Sum(p => p.PurchaseItems.Sum(c => c.PurchaseQuantity)),
                CustomerCode = a.CustomerCode,
                CustomerId = a.CustomerId,
                CustomerOrderUniqueId = a.UniqueId,
                CustomerOrderId=a.OrderId,
                CreatedOn=a.CreatedOn
            }).ToList();
        }

        /// <summary>
        /// 获取会员订单的采购订单中的商品采购数量
        /// </summary>
        /// <returns>The purchase order items total quantity.</returns>
        /// <param name="db">Db.</param>
        /// <param name="order_no">Order no.</param>
        public int GetPurchaseOrderItemsTotalQuantity(ErpEntities db, string order_no)
        {
            // Throws if no customer order has this number, so the purchase-order query below only
            // runs for a known customer order.
            var customer_order = db.CustomerOrders.FirstOrDefault(o => o.OrderNo == order_no);
            if (customer_order == null)
            {
                throw new Exception("找不到这个会员订单。会员订单号：" + order_no);
            }

            // Eager-loads the purchase items, so the sum below runs in memory over the
            // materialized list.
            var pos = db.PurchaseOrders.Include("PurchaseItems").Where(o => o.CustomerOrderNo == order_no).ToList();
            if (pos != null)
            {
                // Only items with a goods status id below 200 count. For example, items of
                // quantity 3 (status 100) and 5 (status 200) give 3.
                return pos.Sum(o => o.PurchaseItems.Where(c => c.PurchaseItemGoodsStatuId < 200).Sum(p => p.PurchaseQuantity));
            }
            else
            {
                throw new Exception("不存在该订单号！");
            }
        }
    }
}
