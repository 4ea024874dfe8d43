/*
 * Fetches ranking lists of goods from a remote open API and maps them to GoodsListItem. GetTopList
 * starts one task per category id and merges their results under a lock. Each task calls
 * GetCategoryTopList, which builds a signed GET URL from configuration, the app key, a random
 * nonce and a millisecond timestamp, then parses the JSON reply. Md5 supplies the lowercase hex
 * digests used for signing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web.Configuration;
using Mellatec.Api.Domain.Items;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.GrabGoods.Services
{
    public class DaTaokeUtils
    {
        private readonly static string _appkey = "YOUR_APP_KEY";
        private readonly static string _appsecret = "YOUR_APP_SECRET";

        public static List<GoodsListItem> GetTopList()
        {
            var list = new List<GoodsListItem>();
            // Category ids requested; 6 is not among them.
            string[] categorys = new string[] { "1", "2", "3", "4", "5", "7", "8", "9", "10", "11", "12","13", "14"};

            var listTask = new List<Task>();
            foreach (var item in categorys)
            {
                listTask.Add(Task.Run(async () =>
                {
                    var categoryList = GetCategoryTopList(item);
                    // List<T> is not thread-safe, so tasks append under a lock; the merged order
                    // depends on which task finishes first.
                    lock (list)
                    {
                        list.AddRange(categoryList);
                    }
                }));
            }

            // Blocks until every category has been fetched; a failure in any task is rethrown here
            // wrapped in an AggregateException.
            Task.WaitAll(listTask.ToArray());
            return list;
        }

        public static List<GoodsListItem> GetCategoryTopList(string category)
        {
            var result = new List<GoodsListItem>();

            var dataokeVersion = WebConfigurationManager.AppSettings["Top100Version"];

            var httpUrl = (WebConfigurationManager.AppSettings["DaTaoke:BaseUrl"] ?? "https://openapi.dataoke.com").TrimEnd('/') + "/api/goods/get-ranking-list?";

            // Asks for the first page of up to 200 entries, with rankType 2, for the one category.
            string data = $"version={dataokeVersion}" + $"&pageId=1&pageSize=200&rankType=2&appKey={_appkey}&cid={category}";
            //随机数 6位数 100000至999999
            var nonce = new Random().Next(100000, 999999);
            //时间戳（单位为毫秒）
            var timer = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            // The signature is the uppercased MD5 of "appKey=K&timer=T&nonce=N&key=S". Example:
            // with nonce 123456 and timer T, the hashed text is
            // appKey=K&timer=T&nonce=123456&key=S. Random.Next excludes its upper bound, so the
            // nonce runs from 100000 to 999998.
            httpUrl = httpUrl + data + $"&nonce={nonce}&timer={timer}&signRan=" + Md5($"appKey={_appkey}&timer={timer}&nonce={nonce}&key={_appsecret}").ToUpper();

            using (var http = new HttpClient())
            {
                var json = http.GetStringAsync(httpUrl).Result;

                var content = JsonConvert.DeserializeObject<JObject>(json);

                // Only code "0" counts as success; any other code yields an empty list.
                if (content["code"].ToString() == "0")
                {
                    result = new List<GoodsListItem>();
                    var list = content["data"].ToList();
                    foreach (var item in list)
                    {
                        // shopType "1" maps to MallId 2 and every other value to 1. dailySales
                        // goes through GetInt, and each item is stamped with the category id
                        // passed in.
                        var goods = new GoodsListItem
                        {
                            GoodsName = item["dtitle"].ToString(),
                            OutId = item["goodsId"].ToString(),
                            ImgUrl = item["mainPic"].ToString(),
                            RMBPrice = item["originalPrice"].ToString(),
                            MallId = item["shopType"].ToString() == "1" ? 2 : 1,
                            SalesNum = item["dailySales"].ToString().GetInt(),
                            CategoryId = category,
                            IsSelf = false,
                        };

                        result.Add(goods);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// 签名算法
        /// </summary>
        /// <param name="api_params"></param>
        /// <param name="app_secret"></param>
        /// <returns></returns>
        private static string MakeSign(string api_params, string app_secret)
        {
            // Pieces are sorted with Array.Sort's default string comparison, empty pieces are
            // dropped, and the secret goes last. Example: "b=2&a=1" with secret S hashes
            // "a=1&b=2&key=S".
            var api_param_list = api_params.Split('&');
            Array.Sort(api_param_list);
            string content = "";
            foreach (var item in api_param_list)
            {
                if (!string.IsNullOrEmpty(item))
                    content += item + "&";
            }
            content += string.Format("key={0}", app_secret);

            return Md5(content
            );
        }

        private static string Md5(string value)
        {
            // The text is encoded with Encoding.Default, so for non-ASCII input the digest depends
            // on that encoding.
            var valueBytes = Encoding.Default.GetBytes(value);

            var data = new MD5CryptoServiceProvider().ComputeHash(valueBytes);
            string hex = "";
            foreach (byte hashByte in data)
            {
                // Bytes below 0x10 get a leading zero, so each byte yields two hex digits and the
                // result is always 32 characters; 0x0a becomes "0a", not "a".
                if (hashByte < 0x10)
                {
                    hex = hex + "0" + hashByte.ToString("x");
                }
                else
                {
                    hex = hex + hashByte.ToString("x");
                }
            }
            return hex;
        }
    }
}
