using System.Collections.Generic;
using Newtonsoft.Json;

namespace TaoWorld.Services
{
    public class PurchaseOrderList
    {
        [JsonProperty("purchase_orders")]
        public List<PurchaseOrderInfo> PurchaseOrders { get; set; }
    }
}
