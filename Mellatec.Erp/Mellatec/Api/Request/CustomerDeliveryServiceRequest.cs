/*
 * Sets a customer's delivery service for one address; every field except AddressId is nullable, so
 * a sender can leave a setting out.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerDeliveryServiceRequest
    {
        public string App_Key { get; set; }

        /// <summary>
        /// Non-nullable, so a sender that omits it still yields 0 rather than null.
        /// </summary>
        public long AddressId { get; set; }

        public byte? DeliveryServiceTypeId { get; set; }

        public bool? IsAutoDeduction { get; set; }

        public bool? IsAutoDelivery { get; set; }

        public string SafetyMobile { get; set; }

        public string Sign { get; set; }

        public long? WarehouseId { get; set; }
    }
}
