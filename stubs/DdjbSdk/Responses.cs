// Stand-in for the Duoduojinbao (Pinduoduo promotion) SDK, not served by NuGet here: the answers of the calls that 046's
// DDJBUtils makes, as RebateUtils reads them.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DdjbSdk.Response
{
    public class DdjbResponse
    {
        [JsonProperty("error_response")]
        public ErrorResponse ErrorResponse { get; set; }

        public bool IsError => ErrorResponse != null;
    }

    public class ErrorResponse
    {
        [JsonProperty("error_code")]
        public int ErrorCode { get; set; }

        [JsonProperty("error_msg")]
        public string ErrorMsg { get; set; }
    }

    /// <summary>The promotion link made of a goods page's address.</summary>
    public class ZsUnitUrlGenResponse : DdjbResponse
    {
        [JsonProperty("goods_zs_unit_generate_response")]
        public GoodsZsUnitGenerate GoodsZsUnitGenerateResponse { get; set; }
    }

    public class GoodsZsUnitGenerate
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }

    /// <summary>The promotion links made of a goods id.</summary>
    public class GoodsPromotionUrlGenResponse : DdjbResponse
    {
        [JsonProperty("goods_promotion_url_generate_response")]
        public GoodsPromotionUrlGenerate GoodsPromotionUrlGenerateResponse { get; set; }
    }

    public class GoodsPromotionUrlGenerate
    {
        [JsonProperty("goods_promotion_url_list")]
        public List<GoodsPromotionUrlListItem> GoodsPromotionUrlList { get; set; }
    }

    public class GoodsPromotionUrlListItem
    {
        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
