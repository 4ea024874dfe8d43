/*
 * Names a region and pairs its numeric RegionId with a UniqueId.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Region
    {
        public long RegionId { get; set; }

        public string RegionName { get; set; }

        public Guid UniqueId { get; set; }
    }
}
