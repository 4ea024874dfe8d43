using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// The orders placed, or why none was.
    /// </summary>
    public class CreateOrderData
    {
        [JsonProperty("orderList")]
        public List<CreateOrderResult> OrderList { get; set; }

        [JsonProperty("errorCode")]
        public object ErrorCode { get; set; }

        [JsonProperty("errorMessage")]
        public object ErrorMessage { get; set; }
    }
}
