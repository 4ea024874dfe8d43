using Newtonsoft.Json;

namespace TaoWorld.Services
{
    /// <summary>
    /// How a payment of purchase orders went: "0" and no message when it was accepted.
    /// </summary>
    public class TaoWorldPayResult
    {
        [JsonProperty("code")]
        public string ErrorCode { get; set; }

        [JsonProperty("message")]
        public string ErrorMessage { get; set; }
    }
}
