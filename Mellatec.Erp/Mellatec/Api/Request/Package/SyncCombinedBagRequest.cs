using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A bag that the platform combined under its own number (026's SyncCombinedBagController): its weight and parcels.</summary>
    [Serializable]
    public class SyncCombinedBagRequest
    {
        public string BagNo { get; set; }
        public decimal? Weight { get; set; }
        public string WeightUnit { get; set; }
        public List<string> ExpressNos { get; set; }
    }
}
