using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request
{
    /// <summary>The signed parameters of a customer's new delivery order of boxes (025's DeliveryExpressManage, the 2025 forms): the boxes and the pick-up window.</summary>
    [Serializable]
    public class CreateDeliveryExpressByNewRequest
    {
        public string Language { get; set; }

        public List<TransportBox> BoxList { get; set; }

        public string ExpectStartTime { get; set; }

        public string ExpectEndTime { get; set; }

        public long? AddressId { get; set; }

        /// <summary>The vehicle the flash delivery asks for (BusinessExpressExtend.TranToolId).</summary>
        public Guid? ToolId { get; set; }
    }
}
