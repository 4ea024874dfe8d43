using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A parcel of a transport-package entry (AddTransportPackageRequest): its express number, goods category, count and remark.
    /// </summary>
    [Serializable]
    public class PackageItem
    {
        public string ExpressNo { get; set; }

        public string E3CataCode { get; set; }

        public int? Quantity { get; set; }

        public string Remark { get; set; }
    }
}
