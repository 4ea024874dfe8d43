using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A package that a third-party express company signed for at a warehouse, by its express number and
    /// company (a row of dbo.PackageSignRecords).
    /// </summary>
    [Serializable]
    public class SyncSignPackageRecord
    {
        public string ExpressNo { get; set; }

        public long CompanyId { get; set; }
    }
}
