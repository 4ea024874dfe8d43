using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A province as the province list answers it (named apart from the ERP model's Province).
    /// </summary>
    [Serializable]
    public class ProvinceInfo
    {
        public long ProvinceId { get; set; }

        public long RegionId { get; set; }

        public string ProvinceName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
