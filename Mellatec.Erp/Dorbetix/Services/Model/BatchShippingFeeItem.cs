using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// The freight of one item, in fen (hundredths of a yuan).
    /// </summary>
    public class BatchShippingFeeItem
    {
        [JsonProperty("miId")]
        public string MiId { get; set; }

        [JsonProperty("postFee")]
        public long PostFee { get; set; }

        [JsonProperty("itemResource")]
        public string ItemResource { get; set; }

        [JsonProperty("currency")]
        public string Currency { get; set; }
    }
}
