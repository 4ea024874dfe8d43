using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A parcel a courier reports signed for: its tracking number and the courier company's id (as dbo.PackageSignRecords holds it).
    /// </summary>
    [Serializable]
    public class SyncSignPackageRecord
    {
        public string ExpressNo { get; set; }

        public long CompanyId { get; set; }
    }
}
