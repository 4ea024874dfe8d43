using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase item and the state its parcel's item reached (ExpressOrderItemStatuId), as the
    /// older form of CustomerOrderStatusManager.UpdateOrderItemsStatu takes them.
    /// </summary>
    [Serializable]
    public class PurchaseNew
    {
        public long PurchaseItemId { get; set; }

        public byte ExpressOrderItemStatuId { get; set; }
    }
}
