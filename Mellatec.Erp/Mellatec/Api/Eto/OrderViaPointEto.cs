using System;

namespace Mellatec.Api.Eto
{
    /// <summary>A stop of a rented vehicle's route, in the order of SortOrder: its district, address, coordinates and contact.</summary>
    [Serializable]
    public class OrderViaPointEto
    {
        public long SortOrder { get; set; }

        public long DistrictId { get; set; }

        public string Address { get; set; }

        public string Longitude { get; set; }

        public string Latitude { get; set; }

        public string ContactName { get; set; }

        public string Mobile { get; set; }
    }
}
