using System;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Purchase order jobs (PurchaseOrderService in PelbeRex.Orders.Services, which 014's register
    /// binds): a trace line of a purchase order, and deleting a purchase order not yet paid.
    /// </summary>
    public interface IPurchaseOrderService
    {
        void RecordPurchaseOrderTrace(long purchase_order_id, Mellatec.Api.MessageFormats message_format, object param_1, object param_2, object param_3, object param_4, object param_5, string remark);

        bool DeletePurchaseOrder(Guid purchase_order_unique_id);
    }
}
