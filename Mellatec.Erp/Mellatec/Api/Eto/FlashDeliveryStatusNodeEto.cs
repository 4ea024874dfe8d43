using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A step of a flash-delivery (same-city) order sent to the delivery service's queue: the
    /// order's number, the kind of step (StatusNodeType) and its value.
    /// </summary>
    [Serializable]
    public class FlashDeliveryStatusNodeEto
    {
        public string FlashDeliveryNO { get; set; }

        public byte StatusNodeType { get; set; }

        public FlashDeliveryStatusNodeValueObjectEto StatusNodeValue { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
