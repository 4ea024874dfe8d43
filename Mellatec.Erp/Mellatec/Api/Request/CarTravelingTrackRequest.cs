using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The transfer load car records (AbroadTransferLoadCarRecords' UniqueIds, as 027's load car list queues them on
    /// AsyncTransferLoadGpsTrack) whose cars' GPS tracks 026's CarTravelingTrackController syncs.
    /// </summary>
    [Serializable]
    public class CarTravelingTrackRequest
    {
        public List<Guid> Ids { get; set; }
    }
}
