using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A package that a third-party express company signed for at a warehouse, by its express number and
    /// company (a row of dbo.PackageSignRecords); a warehouse's scan (the queue SignPackageRecord) carries the
    /// warehouse and who signed it in when, too.
    /// </summary>
    [Serializable]
    public class SyncSignPackageRecord
    {
        public string ExpressNo { get; set; }

        public long CompanyId { get; set; }

        public int WarehouseId { get; set; }

        public long SignInById { get; set; }

        public string SignInByName { get; set; }

        public DateTime SignInOn { get; set; }
    }
}
