using System;
using System.Collections.Generic;

namespace Mellatec.Server.Services.ReturnObject
{
    /// <summary>
    /// A platform activity that lowers shops' delivery fees (MarketingType 2): the base fee (DistributionFeeType 1)
    /// or the long-distance fee (2), by distance band.
    /// </summary>
    public class MarketingForPlatformToShopCost
    {
        public Guid Id { get; set; }

        public int MarketingType { get; set; }

        public int DistributionFeeType { get; set; }

        public int DefaultAct { get; set; }

        public DateTime ActivityStartTime { get; set; }

        public DateTime ActivityEndTime { get; set; }

        public List<MarketingForPlatformToShopCostFullReductionladder> MarketingForPlatformToShopCostFullReductionladderList { get; set; }
    }
}
