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
    }
}
