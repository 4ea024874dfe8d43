using Newtonsoft.Json;

namespace TaoWorld.Services
{
    /// <summary>
    /// The purchase order TaoWorld placed.
    /// </summary>
    public class OrderInfo
    {
        [JsonProperty("purchase_id")]
        public long? PurchaseId { get; set; }
    }
}
