using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// Previews a purchase order: what each shop would charge, and the lines it cannot sell. The lines go
    /// as one JSON text (RenderItemList).
    /// </summary>
    public class PelterexRenderOrderRequest : BaseRequest
    {
        public PelterexRenderOrderRequest()
        {
            Method = HttpMethod.Post;
            ApiRoute = "/taobao/purchase/order/render";
        }

        [JsonProperty("need_supplychain_service")]
        public bool NeedSupplychainService { get; set; }

        [JsonProperty("receiver_address")]
        public PelterexAddress ReceiverAddress { get; set; }

        [JsonProperty("warehouse_address")]
        public PelterexAddress WarehouseAddress { get; set; }

        [JsonProperty("render_item_list")]
        public string RenderItemList { get; set; }
    }
}
