using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Province
    {
        public long ProvinceId { get; set; }

        public long RegionId { get; set; }

        public string ProvinceName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
