/*
 * Returns a customer's delivery service setting with the chosen address's receiver, city, district
 * and coordinates.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerDeliveryServiceResponse
    {
        /// <summary>
        /// The ids and flags are nullable so a customer with no setting can come back empty, but
        /// WarehouseId below is a plain int and reads as 0 then.
        /// </summary>
        public long? AddressId { get; set; }

        public byte? DeliveryServiceTypeId { get; set; }

        public bool? IsAutoDeduction { get; set; }

        public bool? IsAutoDelivery { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverCity { get; set; }

        public string ReceiverDistrict { get; set; }

        /// <summary>
        /// A nullable long here, while CustomterReceiveAddressesRequest carries DistrictId as int?.
        /// </summary>
        public long? ReceiverDistrictId { get; set; }

        /// <summary>
        /// Latitude and longitude come back as strings.
        /// </summary>
        public string ReceiverLat { get; set; }

        public string ReceiverLng { get; set; }

        public string ReceiverMobile { get; set; }

        public string ReceiverName { get; set; }

        public string SafetyMobile { get; set; }

        public int WarehouseId { get; set; }
    }
}
