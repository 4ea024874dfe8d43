/*
 * Gives one line's discounted price in a rendered order, keyed by item and SKU; SkuId and Quantity
 * are nullable, so absent values stay null.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class PelterexRenderLinePrice
    {
        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("skuId")]
        public long? SkuId { get; set; }

        [JsonProperty("quantity")]
        public long? Quantity { get; set; }

        [JsonProperty("discountPrice")]
        public PelterexMoney DiscountPrice { get; set; }
    }
}
