using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The signed parameters of a delivery order's expected freight (026's DeliveryOrderExpectFreightController): the boxes, or
    /// the transnational orders whose boxes are priced, and the delivery: a warehouse's own, or a third party's transport.
    /// </summary>
    [Serializable]
    public class DeliveryOrderExpectFreightRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public List<long> BoxIds { get; set; }

        public List<long> TransnationalIds { get; set; }

        public int? WarehouseId { get; set; }

        public bool? IsThirdParty { get; set; }
    }
}
