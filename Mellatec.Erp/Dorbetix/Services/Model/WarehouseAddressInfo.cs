/*
 * Serializes the warehouse block of a purchase order, with the same JSON keys as Receiver, so the
 * two blocks share one shape in the request body.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// The warehouse a purchase order is delivered to.
    /// </summary>
    public class WarehouseAddressInfo
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("mobile_phone")]
        public string MobilePhone { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("district")]
        public string District { get; set; }

        /// <summary>
        /// The street line; country, state, city and district go in separate keys above it.
        /// </summary>
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// Zip alone is left out of the JSON when null.
        /// </summary>
        [JsonProperty("zip", NullValueHandling = NullValueHandling.Ignore)]
        public string Zip { get; set; }
    }
}
