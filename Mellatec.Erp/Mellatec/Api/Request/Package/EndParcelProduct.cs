/*
 * Holds one product line of a parcel: its names, two decimal prices with unit and currency, a
 * quantity and an image reference. Price and ItemPrice are kept separately, and nothing here
 * derives one from the other.
 */
using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A product of a pushed parcel's big bag (EndParcelDetailProducts' row).</summary>
    [Serializable]
    public class EndParcelProduct
    {
        public string Name { get; set; }
        public string CnName { get; set; }
        public string LocalName { get; set; }
        public decimal Price { get; set; }
        public decimal ItemPrice { get; set; }
        public string PriceUnit { get; set; }
        public string PriceCurrency { get; set; }
        /// <summary>
        /// A plain int, so any value including 0 or negative passes through.
        /// </summary>
        public int Quantity { get; set; }
        public string ProductImage { get; set; }
    }
}
