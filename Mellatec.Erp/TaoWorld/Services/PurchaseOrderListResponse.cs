using Newtonsoft.Json;

namespace TaoWorld.Services
{
    public class PurchaseOrderListResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public PurchaseOrderList Data { get; set; }
    }
}
