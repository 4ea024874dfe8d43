using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An item of a return order as ReturnService hands it out: the customer order or purchase item
    /// it returns and the reason given (its name).
    /// </summary>
    [Serializable]
    public class ReturnOrderItem
    {
        public long ReturnOrderItemId { get; set; }

        public long ReturnOrderId { get; set; }

        public long? PurchaseItemId { get; set; }

        public long? CustomerOrderItemId { get; set; }

        public byte RefundReasonId { get; set; }

        public string RefundReason { get; set; }

        public Guid UniqueId { get; set; }
    }
}
