// Stand-in for the Taobao crawler library (Mellatec.WebCrawler, not in the first commit and not served): the members
// that 023's SyncOrderItemInfo and 024's SystemAutoAuditOrdersWorker call. An item's page is asked of a listener on this
// machine, the setting WebCrawler:BaseUrl (stubs/PurchasePlatform answers it from its products file at
// taobao/traffic/item/get), and read from the JSON it answers; the product blacklist is the setting
// ProductBlacklist:<country> (words, comma-separated).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Mellatec.WebCrawler.Service
{
    public static class LinkConst
    {
        /// <summary>The page of the item the address names (its id, or the itemNumId of a detail call's data).</summary>
        public static string GetTaoBaoItemHtmlByItemUrl(string url)
        {
            var id = Regex.Match(WebUtility.UrlDecode(url), @"(?:itemNumId""\s*:\s*""|[?&]id=)(\d+)").Groups[1].Value;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var baseUrl = (ConfigurationManager.AppSettings["WebCrawler:BaseUrl"] ?? "http://127.0.0.1:18095/").TrimEnd('/');
                return client.DownloadString(baseUrl + "/taobao/traffic/item/get?mi_id=" + id);
            }
        }

        /// <summary>Whether the goods' name holds a word that the country's blacklist forbids.</summary>
        public static bool ProductBlacklist(string goodsName, int websiteId, string country)
        {
            var words = (ConfigurationManager.AppSettings["ProductBlacklist:" + country] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return !string.IsNullOrEmpty(goodsName) && words.Any(w => goodsName.IndexOf(w.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    /// <summary>A Taobao or Tmall goods' price as the crawler read it.</summary>
    public class TaoBaoAndTmallPrice
    {
        public decimal OriginalPrice { get; set; }
        public decimal Feight { get; set; }
        public bool IsSoldOut { get; set; }
        public bool IsError { get; set; }
        public string ErrorMsg { get; set; }
        public string ShopName { get; set; }
        public string SkuTitle { get; set; }
        public string SkuValue { get; set; }
        public string SkuId { get; set; }
        public string SellType { get; set; }
    }

    /// <summary>The crawler's collection service: a goods' price read from its page.</summary>
    public interface IDataCollectionService
    {
        TaoBaoAndTmallPrice GetTaoBaoAndTmallPriceInfoByUrl(string skuId, string url);
    }
}

namespace Mellatec.WebCrawler.Service.ProductWebCrawler
{
    /// <summary>Reads an item's page (the listener's JSON): the item, its skus and its shop's freight.</summary>
    public class NewTaoTmallWebCrawlerService
    {
        readonly JObject data;

        public NewTaoTmallWebCrawlerService(string html, string url)
        {
            var page = JObject.Parse(html);
            data = page["data"] as JObject;
            if (data == null) return;
            var skus = (data["skuList"] as JArray ?? new JArray()).Cast<JObject>().ToList();
            var map = new JObject();
            foreach (var sku in skus)
            {
                var key = ";" + string.Concat(sku["properties"].Select(p => p["propId"] + ":" + p["valueId"] + ";"));
                map[key] = new JObject { ["skuId"] = sku["skuId"].ToString(), ["RMBPrice"] = ((decimal)sku["promotionPrice"] / 100).ToString("0.00") };
            }
            Item = new TaobaoItem
            {
                ShopName = (string)data["shopName"],
                IsShelves = skus.Count > 0 && skus.All(s => (long)s["quantity"] == 0),
                RmbPrice = ((decimal?)data["promotionPrice"] ?? 0) / 100,
                SkuMap = skus.Count == 0 ? null : new JObject { ["skuMap"] = map }.ToString(),
                TaoBaoSkuList = skus.SelectMany(s => s["properties"]).GroupBy(p => (string)p["propId"])
                    .Select(g => new TaobaoSkuProperty { Skus = g.GroupBy(p => (string)p["valueId"]).Select(v => new TaobaoSkuValue { Name = (string)v.First()["valueName"], Value = g.Key + ":" + v.Key }).ToList() }).ToList()
            };
        }

        /// <summary>The item, null when the page held none.</summary>
        public TaobaoItem Item { get; private set; }

        /// <summary>The shop's domestic freight in yuan, empty when the page tells none.</summary>
        public string GetProductFreight()
        {
            return data?["postFee"] == null ? null : ((decimal)data["postFee"] / 100).ToString("0.00");
        }
    }

    public class TaobaoItem
    {
        public string ShopName { get; set; }
        public bool IsShelves { get; set; }
        public decimal RmbPrice { get; set; }
        public string SkuMap { get; set; }
        public List<TaobaoSkuProperty> TaoBaoSkuList { get; set; }
    }

    public class TaobaoSkuProperty
    {
        public List<TaobaoSkuValue> Skus { get; set; }
    }

    public class TaobaoSkuValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
