using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A line of boxes of a business express package that its freight is quoted for: how many, their size,
    /// weight, volume and unit price, and what the quote gives back (the charged weight and the freight).
    /// </summary>
    [Serializable]
    public class ExpressPackageItem
    {
        public Guid UniqueId { get; set; }

        public int PackageCount { get; set; }

        public decimal PackageLength { get; set; }

        public decimal PackageWidth { get; set; }

        public decimal PackageHeight { get; set; }

        public decimal Weight { get; set; }

        public decimal Volume { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal CostWeight { get; set; }

        public decimal ExpressFee { get; set; }
    }
}
