using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Return orders (ReturnService in PelbeRex.Wms.Services): the members its callers use.
    /// </summary>
    public interface IReturnService
    {
        /// <summary>
        /// Returns customer order items that customer service takes back while they are being
        /// purchased (one shop's items): the return order, its refund audit and the fee lines.
        /// </summary>
        List<FeeTruck> CreateReturnOrderWhilePurchasedByCs(ErpEntities db, CustomerOrder customer_order, List<CustomerOrderItem> customer_order_item_list, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type);

        /// <summary>
        /// Moves the returned purchase items (and their purchase orders) to the refund's financial
        /// stage: waiting for the purchaser when audited, else the purchaser's financial audit.
        /// </summary>
        void UpDateOrderItemsFinanialStatus(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, bool is_audit);
    }
}
