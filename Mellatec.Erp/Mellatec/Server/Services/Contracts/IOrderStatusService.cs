using System;
using System.Collections.Generic;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Rolls the statuses of customer orders, purchase orders and stock requests up from their
    /// items (OrderStatusService in PelbeRex.Orders.Services).
    /// </summary>
    public interface IOrderStatusService
    {
        void UpdateCustomerOrderStatus(ErpEntities db, Guid customer_order_unique_id);

        void UpdatePurchaseOrderStatus(ErpEntities db, Guid purchase_order_unique_id);

        void UpdateApplyStockOrderStatus(ErpEntities db, Guid order_id);

        void UpdateOrderStatus(List<PurchaseItem> list, StockOperationStep ste);
    }
}
