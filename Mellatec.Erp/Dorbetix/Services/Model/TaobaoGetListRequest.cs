using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// Searches items by keyword, a page at a time. Sort left null keeps the API's default order.
    /// </summary>
    public class TaobaoGetListRequest : BaseRequest
    {
        public TaobaoGetListRequest()
        {
            Method = HttpMethod.Get;
            ApiRoute = "/taobao/traffic/item/search";
        }

        [JsonProperty("keyword")]
        public string Keyword { get; set; }

        [JsonProperty("page_no")]
        public double PageNo { get; set; }

        [JsonProperty("page_size")]
        public double PageSize { get; set; }

        [JsonProperty("sort", NullValueHandling = NullValueHandling.Ignore)]
        public string Sort { get; set; }

        [JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
        public string Language { get; set; }
    }
}
