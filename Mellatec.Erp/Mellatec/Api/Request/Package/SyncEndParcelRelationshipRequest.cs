using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A big bag and the parcels packed in it (026's EndParcelRelationshipController): its weight, count and parcels.</summary>
    [Serializable]
    public class SyncEndParcelRelationshipRequest
    {
        public string BigBagID { get; set; }
        public decimal? NetWeight { get; set; }
        public string WeightUnit { get; set; }
        public long? ParcelQty { get; set; }
        public List<EndParcelRelationshipItem> ParcelList { get; set; }
    }
}
