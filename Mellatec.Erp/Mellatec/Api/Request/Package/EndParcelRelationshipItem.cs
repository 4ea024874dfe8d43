using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A parcel of a big bag (SyncEndParcelRelationshipRequest.ParcelList), matched by both numbers.</summary>
    [Serializable]
    public class EndParcelRelationshipItem
    {
        public string LogisticsOrderCode { get; set; }
        public string TrackingNumber { get; set; }
    }
}
