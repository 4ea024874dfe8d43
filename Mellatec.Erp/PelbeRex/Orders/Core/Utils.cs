/*
 * Finds the purchase orders and customer orders linked to a purchase order, a stock-in order or a
 * stock-out box by following purchase items, stock-in details and stock-in orders through the
 * passed ErpEntities context. Purchase items link the two order kinds through
 * CustomerOrderItem.OrderId. Each method runs its query with ToList, so the caller's context must
 * stay open until it returns.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

using Mellatec.Data;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Orders.Core
{
    public class Utils
    {

        public List<CustomerOrder> GetCustomerOrder(ErpEntities db, PurchaseOrder puchase_order)
        {
            var pis = puchase_order.PurchaseItems.ToList();
            // Reads the items in memory and keeps each customer order id once; an empty list makes
            // the Contains filter match no rows.
            List<long> purchaseItemIds = pis.Select(d => d.CustomerOrderItem.OrderId).Distinct().ToList();

            var query = db.CustomerOrders.Where(a => purchaseItemIds.Contains(a.OrderId));

            return query.ToList();            
        }

        public List<PurchaseOrder> GetPurchaseOrdersByStockInOrder(ErpEntities db, StockInOrder stockInOrder)
        {
            // Nested Contains filters instead of joins, so each purchase order comes back once
            // even when several of its items match; the whole chain runs as one database query at
            // ToList.
            var query = db.PurchaseOrders.Where(
                a => db.PurchaseItems.Where(
                    p => db.StockInOrderDetails.Where(s => s.StockInOrderId == stockInOrder.StockInOrderId).Select(s => s.PurchaseItemId).Contains(p.PurchaseItemId)
                    ).Select(p => p.PurchaseOrderId).Contains(a.PurchaseOrderId)

                );

            return query.ToList();
        }


        public List<CustomerOrder> GetCustomerOrdersByStockInOrder(ErpEntities db, StockInOrder stockInOrder)
        {
            // Same chain as above, but each matched purchase item yields the order id of its
            // customer order item.
            var query = db.CustomerOrders.Where(
                a => db.PurchaseItems.Where(
                    p => db.StockInOrderDetails.Where(s => s.StockInOrderId == stockInOrder.StockInOrderId).Select(s => s.PurchaseItemId).Contains(p.PurchaseItemId)
                    ).Select(p => p.CustomerOrderItem.OrderId).Contains(a.OrderId)

                );

            return query.ToList();
        }



        public List<PurchaseOrder> GetPurchaseOrdersByStockOutBox(ErpEntities db, StockOutBox stockOutBox)
        {
            // One level deeper: stock-in orders with the box's BoxId give the detail rows, which
            // give the purchase items.
            var query = db.PurchaseOrders.Where(
                a => db.PurchaseItems.Where(
                    p => db.StockInOrderDetails.Where(
                        s => db.StockInOrders.Where(so => so.BoxId == stockOutBox.BoxId).Select(so => so.StockInOrderId).Contains(s.StockInOrderId)
                        ).Select(s => s.PurchaseItemId).Contains(p.PurchaseItemId)
                    ).Select(p => p.PurchaseOrderId).Contains(a.PurchaseOrderId)

                );

            return query.ToList();
        }

        public List<CustomerOrder> GetCustomerOrderByStockOutBox(ErpEntities db, StockOutBox stockOutBox)
        {
            // Same box chain, ending at customer orders instead of purchase orders.
            var query = db.CustomerOrders.Where(
                a => db.PurchaseItems.Where(
                    p => db.StockInOrderDetails.Where(
                        s => db.StockInOrders.Where(so => so.BoxId == stockOutBox.BoxId).Select(so => so.StockInOrderId).Contains(s.StockInOrderId)
                        ).Select(s => s.PurchaseItemId).Contains(p.PurchaseItemId)
                    ).Select(p => p.CustomerOrderItem.OrderId).Contains(a.OrderId)

                );

            return query.ToList();
        }
    }
}
