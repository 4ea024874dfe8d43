using Newtonsoft.Json;

namespace TaoWorld.Services
{
    /// <summary>
    /// One sub-order of a purchase order, with the parcel it left in (RtsTime: seconds or milliseconds since 1970).
    /// </summary>
    public class SubPurchaseOrderInfo
    {
        [JsonProperty("item_id")]
        public string ItemId { get; set; }

        [JsonProperty("sku_id")]
        public string SkuId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        [JsonProperty("product_amount")]
        public string ProductAmount { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("logistic_company_name")]
        public string LogisticCompanyName { get; set; }

        [JsonProperty("logistic_number")]
        public string LogisticNumber { get; set; }

        [JsonProperty("rts_time")]
        public string RtsTime { get; set; }
    }
}
