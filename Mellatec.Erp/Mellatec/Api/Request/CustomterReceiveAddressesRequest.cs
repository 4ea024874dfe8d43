/*
 * Carries one receive address of a customer for adding or editing: receiver, location names,
 * coordinates, label, images and whether it is the default.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomterReceiveAddressesRequest
    {
        public string App_Key { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// A non-nullable long, so a new address that leaves it unset carries 0.
        /// </summary>
        public long AddressId { get; set; }

        public string AddressLabel { get; set; }

        /// <summary>
        /// A byte code between 0 and 255, reading as 0 when omitted.
        /// </summary>
        public byte AddressTypeId { get; set; }

        public string CityName { get; set; }

        /// <summary>
        /// Nullable, so an address may be sent with only DistrictName and no id.
        /// </summary>
        public int? DistrictId { get; set; }

        public string DistrictName { get; set; }

        /// <summary>
        /// Null unless the sender fills it; readers must allow for both null and an empty list.
        /// </summary>
        public List<Mellatec.Api.Domain.CustomerAddressImage> ImgUrlList { get; set; }

        public bool IsDefaultAddress { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// Latitude and longitude are strings, so their number format is not checked here.
        /// </summary>
        public string LatSize { get; set; }

        public string LngSize { get; set; }

        public string Mobile { get; set; }

        public string ReceiverName { get; set; }

        public string Sign { get; set; }

        public string VerificationCode { get; set; }
    }
}
