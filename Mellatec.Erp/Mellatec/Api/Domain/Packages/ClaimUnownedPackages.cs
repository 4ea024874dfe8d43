using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.Packages
{
    /// <summary>
    /// An unowned parcel (dbo.ClaimUnownedPackages) as a customer's list shows it, with its photos.
    /// </summary>
    [Serializable]
    public class ClaimUnownedPackages
    {
        public Guid Id { get; set; }

        public long CustomerId { get; set; }

        public string ExpressNo { get; set; }

        public int StatuId { get; set; }

        public string Remark { get; set; }

        public DateTime ModifiedOn { get; set; }

        public List<ClaimUnownedPackagePics> ClaimUnownedPackagePics { get; set; }
    }
}
