/*
 * Holds one product's mall, id, name, image and price; DiscountPrice and DiscountRate are nullable
 * and may both be absent, while Price always has a value.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// 活动模块里的商品
    /// </summary>
    [Serializable]
    public class ModuleProduct
    {
        public int MallId { get; set; }

        public string OutId { get; set; }

        public decimal Price { get; set; }

        public decimal? DiscountPrice { get; set; }

        public decimal? DiscountRate { get; set; }

        public string ProductName { get; set; }

        public string ProductImgUrl { get; set; }
    }
}
