using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The receiver of an order or a box: name, phones, address and its region, province, city and
    /// district, by id (the warehouse services) and by name (the order APIs).
    /// </summary>
    [Serializable]
    public class ReceiveInformation
    {
        public string ReceiverName { get; set; }

        public string Address { get; set; }

        public string Postalcode { get; set; }

        public string Mobile { get; set; }

        public string Tel { get; set; }

        public long RegionId { get; set; }

        public long ProvinceId { get; set; }

        public long CityId { get; set; }

        public long DistrictId { get; set; }

        public string Country { get; set; }

        public string Region { get; set; }

        public string Province { get; set; }

        public string City { get; set; }

        public string District { get; set; }
    }
}
