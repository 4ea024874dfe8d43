/*
 * Carries a region-level address from country down to district under lowercase JSON keys, with no
 * street line and no zip.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class AddressInfo
    {
        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("district")]
        public string District { get; set; }
    }
}
