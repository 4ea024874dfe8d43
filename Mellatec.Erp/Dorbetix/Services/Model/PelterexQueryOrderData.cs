/*
 * Holds the purchase orders that an order query returns, read from the purchaseOrders array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class PelterexQueryOrderData
    {
        [JsonProperty("purchaseOrders")]
        public List<PelterexPurchaseOrder> PurchaseOrders { get; set; }
    }
}
