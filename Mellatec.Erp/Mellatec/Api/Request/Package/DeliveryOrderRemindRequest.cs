using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>The signed parameters of a customer's reminder about a delivery order (026's DeliveryOrderRemindController).</summary>
    [Serializable]
    public class DeliveryOrderRemindRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string OrderNo { get; set; }
    }
}
