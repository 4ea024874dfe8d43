using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// An amount in fen and its currency.
    /// </summary>
    public class PelterexMoney
    {
        [JsonProperty("amount")]
        public long? Amount { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }
    }
}
