/*
 * Reads the id of a created purchase from the camelCase key purchaseId.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class CreateOrderResult
    {
        [JsonProperty("purchaseId")]
        public string PurchaseId { get; set; }
    }
}
