using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A goods line of a transport package as the Orders API hands it out.
    /// </summary>
    [Serializable]
    public class TransportPackageItem
    {
        public Guid PackageId { get; set; }

        public Guid UniqueId { get; set; }

        public string GoodName { get; set; }

        public int? Quantity { get; set; }

        public int? SignQuantity { get; set; }

        public string Remark { get; set; }

        public string E3CataCode { get; set; }

        public int PackageCount { get; set; }

        public decimal? PackageLength { get; set; }

        public decimal? PackageWidth { get; set; }

        public decimal? PackageHeight { get; set; }

        public decimal? TotalWeight { get; set; }

        public decimal? TotalVolume { get; set; }
    }
}
