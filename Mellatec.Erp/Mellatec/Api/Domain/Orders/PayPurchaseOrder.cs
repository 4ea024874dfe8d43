namespace Mellatec.Api.Domain.Orders
{
    /// <summary>
    /// One purchase order paid from the finance side, and the amount paid for it.
    /// </summary>
    public class PayPurchaseOrder
    {
        public long PurchaseOrderId { get; set; }

        public decimal Amount { get; set; }
    }
}
