using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An express package template (price, quota, kind, scope and days of validity) as the customer sees it.
    /// </summary>
    [Serializable]
    public class ExpressPackageTemplate
    {
        public int UniqueId { get; set; }

        public string PackageName { get; set; }

        public decimal PackageAmount { get; set; }

        public int? PackageQuota { get; set; }

        public int PackageType { get; set; }

        public string UseScope { get; set; }

        public double ValidityDays { get; set; }

        public DateTime CreatedOn { get; set; }

        public string Remark { get; set; }
    }
}
