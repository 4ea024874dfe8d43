using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A goods line of a transport package as the customer enters it: name, count, category and the parcel's size and weight.
    /// </summary>
    [Serializable]
    public class TransportPackageItem
    {
        public string GoodName { get; set; }

        public int Quantity { get; set; }

        public string Remark { get; set; }

        public string E3CataCode { get; set; }

        public decimal? PackageLength { get; set; }

        public decimal? PackageWidth { get; set; }

        public decimal? PackageHeight { get; set; }

        public int? PackageCount { get; set; }

        public decimal? TotalWeight { get; set; }
    }
}
