using System;
using Mellatec.Data.SqlClient;

namespace Mellatec.Services.Contracts.B2B.Orders
{
    /// <summary>
    /// Moves customer orders and their items on as their purchase orders go (CustomerOrderStatusManager
    /// in PelbeRex.Orders.Services): the members that 023's PurchaseUtility, 025's order manager and
    /// 029's storage service call, inside the caller's context (the caller saves).
    /// </summary>
    public interface ICustomerOrderStatusManager
    {
        /// <summary>
        /// The purchase order was placed with the seller.
        /// </summary>
        void Purchase(ErpEntities db, PurchaseOrder purchased_order, long purchase_by_id, string purchase_by_name, DateTime happened_on);

        /// <summary>
        /// The customer order's purchase went on (its items bought, returned or failed).
        /// </summary>
        void Purchase(ErpEntities db, CustomerOrder customerOrder, long purchase_by_id, string purchase_by_name, DateTime happened_on);

        /// <summary>
        /// The seller sent the purchase order's goods.
        /// </summary>
        void SellerSend(ErpEntities db, PurchaseOrder purchased_order, long purchase_by_id, string purchase_by_name, DateTime happened_on);
    }
}
