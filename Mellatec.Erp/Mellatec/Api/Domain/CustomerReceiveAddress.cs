/*
 * Holds one receive address of a customer: the region, province, city and district as names and
 * ids, the street, the receiver and mobile, coordinates, images, default and verified flags, and a
 * transit-time note.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class CustomerReceiveAddress
    {
        public string Address { get; set; }

        public long AddressId { get; set; }

        public byte AddressTypeId { get; set; }

        public string City { get; set; }

        /// <summary>
        /// CityId and ProvinceId are nullable while RegionId is not, so an address always has a
        /// region id but may lack the others.
        /// </summary>
        public int? CityId { get; set; }

        public string Province { get; set; }

        public int? ProvinceId { get; set; }

        public string Region { get; set; }

        public int RegionId { get; set; }

        /// <summary>
        /// A long, while the other area ids are int.
        /// </summary>
        public long? DistrictId { get; set; }

        public string DistrictName { get; set; }

        public System.Collections.Generic.List<Mellatec.Api.Domain.CustomerAddressImage> ImgUrlList { get; set; }

        public bool IsDefaultAddress { get; set; }

        public bool IsVerify { get; set; }

        /// <summary>
        /// Coordinates are kept as strings; parse them before doing any arithmetic.
        /// </summary>
        public string LatSize { get; set; }

        public string LngSize { get; set; }

        public string Mobile { get; set; }

        public string Postalcode { get; set; }

        public string ReceiverName { get; set; }

        public TransitTimeExplanation TransitTimeExplanation { get; set; }

        /// <summary>
        /// Nullable, so an address can exist without a Guid.
        /// </summary>
        public Guid? UniqueId { get; set; }
    }
}
