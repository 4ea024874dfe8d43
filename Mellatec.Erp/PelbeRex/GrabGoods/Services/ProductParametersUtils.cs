/*
 * Static helpers: one maps a mall id and product id to a UrlItem carrying the product URL, the
 * platform type and the matching cache key; the other picks the product name that best fits a
 * language code.
 */
using System;
using System.Text;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace PelbeRex.GrabGoods.Services
{
    public class ProductParametersUtils
    {
        /// <summary>
        /// 从多个商品名称字段中获取最符合当前语言的商品名称
        /// </summary>
        /// <param name="name"></param>
        /// <param name="enname"></param>
        /// <param name="cnname"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string GetLocalizationName(string name, string enname, string cnname, string language)
        {
            // "CN" selects cnname, "EN" selects enname, and any other code selects name,
            // regardless of case. An empty choice falls back to name. A null language throws.
            var temName = language.ToUpper() == "CN" ? cnname : (language.ToUpper() == "EN" ? enname : name);
            if (string.IsNullOrEmpty(temName))
            {
                temName = name;
            }
            return temName;
        }

        


        public static UrlItem GetUrlItem(int mallId, string outid, out string redisKey)
        {
            //初始化URLItem
            var urlItem = new UrlItem { OutId = outid, Encoding = "GB2312" };
            // Mall ids other than 3, 5, 15 and 121446 all map to UrlType.Taobao.
            switch (mallId)
            {
                //京东
                case 3:
                    urlItem.UrlType = UrlType.Jd;
                    urlItem.Url = "https://item.jd.com/" + outid + ".html";
                    break;
                //唯品会
                case 5:
                    urlItem.UrlType = UrlType.Vip;
                    urlItem.Url = "https://detail.vip.com/detail-" + outid + ".html";
                    break;
                //阿里
                case 15:
                    urlItem.UrlType = UrlType.Alibaba;
                    urlItem.Url = "https://detail.1688.com/offer/" + outid + ".html";
                    break;
                //拼多多
                case 121446:
                    urlItem.UrlType = UrlType.PinduoduoNonRCP;
                    urlItem.Url = "https://mobile.yangkeduo.com/goods2.html?goods_id=" + outid;
                    break;
                //其他平台处理
                default:
                    urlItem.UrlType = UrlType.Taobao;
                    urlItem.Url = "https://item.taobao.com/item.htm?id=" + outid;
                    break;
            }
            // For example, mall 3 with id 100 gives MultilingualJd:100. GetGoodsInfo and
            // GoodsRecommendList read and write the cache under this key.
            redisKey = $"Multilingual{urlItem.UrlType}:{urlItem.OutId}";
            return urlItem;
        }
    }
}
