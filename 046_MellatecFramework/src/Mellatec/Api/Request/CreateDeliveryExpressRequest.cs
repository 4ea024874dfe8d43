using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed parameters of a delivery order made of a customer's boxes (025's DeliveryExpressManage): the boxes and the
    /// receiving address (none: the customer picks them up).
    /// </summary>
    [Serializable]
    public class CreateDeliveryExpressRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public long? AddressId { get; set; }

        public List<TransportBox> BoxList { get; set; }
    }
}
