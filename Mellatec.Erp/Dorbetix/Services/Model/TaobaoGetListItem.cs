using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// One item of a search page: the price in yuan as text, the title in Chinese and, in MultiLanguageInfo, in
    /// the requested language.
    /// </summary>
    public class TaobaoGetListItem
    {
        [JsonProperty("itemId")]
        public long ItemId { get; set; }

        [JsonProperty("miId")]
        public string MiId { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("mainImageUrl")]
        public string MainImageUrl { get; set; }

        [JsonProperty("price")]
        public string Price { get; set; }

        [JsonProperty("multiLanguageInfo")]
        public MultiLanguageInfo MultiLanguageInfo { get; set; }
    }
}
