using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The value a flash-delivery step carries, as text (a cancel reason's id, a payment time ...).
    /// </summary>
    [Serializable]
    public class FlashDeliveryStatusNodeValueObjectEto
    {
        public string ValueString { get; set; }

        public decimal? ShippingLat { get; set; }

        public decimal? ShippingLng { get; set; }

        public decimal? ReceivingLat { get; set; }

        public decimal? ReceivingLng { get; set; }

        public string PrintCode { get; set; }

        public decimal? TotalWeight { get; set; }

        public string PaymentUniqueId { get; set; }

        public string DeliverName { get; set; }
    }
}
