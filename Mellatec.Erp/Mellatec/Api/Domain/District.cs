/*
 * A district under a city (CityId), with its id, name and a Guid.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class District
    {
        public long CityId { get; set; }

        public long DistrictId { get; set; }

        public string DistrictName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
