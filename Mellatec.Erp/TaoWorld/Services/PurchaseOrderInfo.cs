using System.Collections.Generic;
using Newtonsoft.Json;

namespace TaoWorld.Services
{
    /// <summary>
    /// A purchase order as TaoWorld lists it; numbers come as text, amounts in fen.
    /// </summary>
    public class PurchaseOrderInfo
    {
        [JsonProperty("purchase_id")]
        public string PurchaseId { get; set; }

        [JsonProperty("outer_purchase_id")]
        public string OuterPurchaseId { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("purchase_amount")]
        public string PurchaseAmount { get; set; }

        [JsonProperty("domestic_post_fee")]
        public string DomesticPostFee { get; set; }

        [JsonProperty("sub_purchase_orders")]
        public List<SubPurchaseOrderInfo> SubPurchaseOrders { get; set; }
    }
}
