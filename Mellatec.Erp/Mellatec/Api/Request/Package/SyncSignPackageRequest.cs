using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Express;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The parcels a courier reports signed for, synced in one call.
    /// </summary>
    [Serializable]
    public class SyncSignPackageRequest
    {
        public List<SyncSignPackageRecord> Item { get; set; }
    }
}
