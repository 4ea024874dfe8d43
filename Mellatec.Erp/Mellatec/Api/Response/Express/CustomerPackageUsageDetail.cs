using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// One waybill that used an opened package, and whether (and when) it was deducted.
    /// </summary>
    [Serializable]
    public class CustomerPackageUsageDetail
    {
        public Guid UniqueId { get; set; }

        public string ExpressNo { get; set; }

        public DateTime CreatedOn { get; set; }

        public bool IsDeducted { get; set; }

        public DateTime? DeductOn { get; set; }
    }
}
