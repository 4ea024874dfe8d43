using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A band of a product's ladder (quantity) price: from and to which quantity the price holds.
    /// </summary>
    [Serializable]
    public class LadderPrice
    {
        public int? CountStart { get; set; }

        public int? CountEnd { get; set; }

        public decimal? Price { get; set; }
    }
}
