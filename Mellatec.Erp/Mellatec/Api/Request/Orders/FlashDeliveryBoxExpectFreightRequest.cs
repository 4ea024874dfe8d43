using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>The signed query of a flash delivery's expected freight (026's FlashDeliveryBoxExpectFreightController): a delivery order or a box.</summary>
    [Serializable]
    public class FlashDeliveryBoxExpectFreightRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public long? TransnationalId { get; set; }

        public string BoxSerialNo { get; set; }
    }
}
