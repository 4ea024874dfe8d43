using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A goods listing of a mall: its id and name, page and image, category, price, weight and
    /// volume.
    /// </summary>
    [Serializable]
    public class Goods
    {
        public long GoodsId { get; set; }

        public string GoodsName { get; set; }

        public string DetailUrl { get; set; }

        public string DefaultImageUrl { get; set; }

        public long CategoryId { get; set; }

        public string CategoryName { get; set; }

        public decimal Price { get; set; }

        public decimal Weight { get; set; }

        public decimal Volume { get; set; }
    }
}
