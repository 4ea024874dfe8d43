/*
 * Holds one shop's part of a rendered order: the order fee, the mainland shipping fee and the
 * per-line discounted prices, each amount as a PelterexMoney.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class PelterexRenderShopOrder
    {
        [JsonProperty("orderFee")]
        public PelterexMoney OrderFee { get; set; }

        [JsonProperty("mainlandShippingFee")]
        public PelterexMoney MainlandShippingFee { get; set; }

        [JsonProperty("itemPriceInfos")]
        public List<PelterexRenderLinePrice> ItemPriceInfos { get; set; }
    }
}
