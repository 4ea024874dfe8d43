using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// Finds purchase orders by their ids on the platform or by our order number (ThirdOrderId).
    /// </summary>
    public class PelterexQueryOrderRequest : BaseRequest
    {
        public PelterexQueryOrderRequest()
        {
            Method = HttpMethod.Post;
            ApiRoute = "/taobao/purchase/order/query";
            PurchaseIds = new List<long>();
        }

        [JsonProperty("purchase_ids", NullValueHandling = NullValueHandling.Ignore)]
        public List<long> PurchaseIds { get; set; }

        [JsonProperty("third_order_id", NullValueHandling = NullValueHandling.Ignore)]
        public string ThirdOrderId { get; set; }
    }
}
