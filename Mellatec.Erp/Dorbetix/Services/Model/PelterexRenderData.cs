using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// The preview: one order per shop, and the lines that cannot be sold as they are, each as the API
    /// gives it.
    /// </summary>
    public class PelterexRenderData
    {
        [JsonProperty("unavailableSkuList")]
        public List<JObject> UnavailableSkuList { get; set; }

        [JsonProperty("renderItemList")]
        public List<PelterexRenderShopOrder> RenderItemList { get; set; }
    }
}
