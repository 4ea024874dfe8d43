/*
 * A serializable city: its id and name, the id of the province it sits under, and a unique id.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class City
    {
        public long CityId { get; set; }

        public string CityName { get; set; }

        public long ProvinceId { get; set; }

        public Guid UniqueId { get; set; }
    }
}
