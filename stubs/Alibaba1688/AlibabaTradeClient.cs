// Stand-in for the 1688 open platform SDK (not served by NuGet here): the trade calls that the project's 1688 service makes,
// posted as JSON with the buying account's access token to a listener on this machine, the setting Alibaba:BaseUrl
// (stubs/PurchasePlatform answers them under /1688/); amounts in yuan as text.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.alibaba.trade.param
{
    public class AlibabaTradeClient
    {
        readonly string baseUrl;
        readonly string accessToken;

        public AlibabaTradeClient(string accessToken)
        {
            baseUrl = (ConfigurationManager.AppSettings["Alibaba:BaseUrl"] ?? "http://127.0.0.1:18095/").TrimEnd('/') + "/1688/";
            this.accessToken = accessToken;
        }

        /// <summary>What the cargos would cost (goods and freight) and each one's price.</summary>
        public TradePreviewResult Preview(List<TradeCargo> cargos)
        {
            return Call("order/preview", new JObject { ["cargos"] = JArray.FromObject(cargos) }).ToObject<TradePreviewResult>();
        }

        /// <summary>Places the order of the cargos (it waits for the buyer's payment); its id.</summary>
        public long CreateOrder(List<TradeCargo> cargos, string outerId, string message)
        {
            return (long)Call("order/create", new JObject { ["cargos"] = JArray.FromObject(cargos), ["outerId"] = outerId, ["message"] = message })["orderId"];
        }

        public void CancelOrder(long orderId)
        {
            Call("order/cancel", new JObject { ["orderId"] = orderId });
        }

        /// <summary>The order's detail: its base info, business info and logistics.</summary>
        public TradeInfo GetOrder(long orderId)
        {
            return Call("order/get", new JObject { ["orderId"] = orderId })["result"].ToObject<TradeInfo>();
        }

        /// <summary>The offer's promotion (distribution) link.</summary>
        public string GetPromotionUrl(long offerId)
        {
            return (string)Call("distribution/url", new JObject { ["offerId"] = offerId })["url"];
        }

        /// <summary>The offers the call answers (product/search, product/recommend, image/search) with its parameters.</summary>
        public List<ProductOffer> GetOffers(string api, JObject parameters)
        {
            return Call(api, parameters)["offers"].ToObject<List<ProductOffer>>();
        }

        /// <summary>An offer's detail in the language.</summary>
        public ProductOffer GetOffer(long offerId, string language)
        {
            return Call("product/detail", new JObject { ["offerId"] = offerId, ["language"] = language })["offer"].ToObject<ProductOffer>();
        }

        /// <summary>Uploads an image (base64) to search by; its id.</summary>
        public string UploadImage(string base64)
        {
            return (string)Call("image/upload", new JObject { ["imageBase64"] = base64 })["imageId"];
        }

        /// <summary>Reports a warehouse (WMS) event of the order (problem, accept, qc, facility, warehouse, fcship, sign) with its fields; whether 1688 took it.</summary>
        public bool SyncWms(string kind, long orderId, JObject fields)
        {
            fields["orderId"] = orderId;
            return (bool)Call("wms/" + kind, fields)["success"];
        }

        /// <summary>A new access token for the refresh token.</summary>
        public static string RefreshToken(string refreshToken)
        {
            return (string)new AlibabaTradeClient(null).Call("token/refresh", new JObject { ["refresh_token"] = refreshToken })["access_token"];
        }

        JObject Call(string api, JObject body)
        {
            body["access_token"] = accessToken;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                var answer = JObject.Parse(client.UploadString(baseUrl + api, body.ToString(Formatting.None)));
                if (!(bool)answer["success"])
                {
                    throw new InvalidOperationException("1688 " + api + ": " + (string)answer["errorMessage"]);
                }
                return answer;
            }
        }
    }

    public class TradeCargo
    {
        public long offerId { get; set; }

        public string specId { get; set; }

        public long quantity { get; set; }

        public string price { get; set; }
    }

    /// <summary>A 1688 offer as the product calls answer it: id, title in the language asked, price in yuan, image, sales, category.</summary>
    public class ProductOffer
    {
        public long offerId { get; set; }

        public string title { get; set; }

        public string price { get; set; }

        public string imageUrl { get; set; }

        public int soldOut { get; set; }

        public long categoryId { get; set; }
    }

    public class TradePreviewResult
    {
        public string needPayAmount { get; set; }

        public string freight { get; set; }

        public List<TradeCargo> cargos { get; set; }
    }
}
