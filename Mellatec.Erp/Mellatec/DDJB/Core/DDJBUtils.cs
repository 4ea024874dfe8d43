using System.Configuration;
using DdjbSdk;
using DdjbSdk.Response;
using Newtonsoft.Json.Linq;

namespace Mellatec.DDJB.Core
{
    /// <summary>
    /// The Duoduojinbao (Pinduoduo promotion) calls: a promotion link of a goods page or of a goods id under the promotion
    /// position (pid), with the client id of the setting Ddjb:ClientId.
    /// </summary>
    public static class DDJBUtils
    {
        static DdjbClient Client() => new DdjbClient(ConfigurationManager.AppSettings["Ddjb:ClientId"]);

        public static ZsUnitUrlGenResponse GetZsUnitUrlGenResponse(string pid, string source_url)
        {
            return Client().Execute<ZsUnitUrlGenResponse>("pdd.ddk.goods.zs.unit.url.gen", new JObject { ["pid"] = pid, ["source_url"] = source_url });
        }

        public static GoodsPromotionUrlGenResponse GetGoodsPromotionUrl(string pid, string goods_id, string custom_parameters)
        {
            return Client().Execute<GoodsPromotionUrlGenResponse>("pdd.ddk.goods.promotion.url.generate",
                new JObject { ["p_id"] = pid, ["goods_id_list"] = new JArray(goods_id), ["custom_parameters"] = custom_parameters });
        }
    }
}
