using System;

namespace Mellatec.Api.Domain
{
    /// <summary>A box a customer's 2025 delivery order takes (CreateDeliveryExpressByNewRequest.BoxList): its id.</summary>
    [Serializable]
    public class DeliveryExpressBox
    {
        public long BoxId { get; set; }
    }
}
