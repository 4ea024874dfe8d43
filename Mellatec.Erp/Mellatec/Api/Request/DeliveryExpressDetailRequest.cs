using System;

namespace Mellatec.Api.Request
{
    /// <summary>The signed query of a delivery order's boxes (026's DeliveryServerController): its serial number.</summary>
    [Serializable]
    public class DeliveryExpressDetailRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string SerialNo { get; set; }
    }
}
