using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Iop.Api;
using Mellatec.Api.TaoWorldDtos;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TaoWorld.Services
{
    /// <summary>
    /// Calls the TaoWorld open platform: the address is the setting TaoWorld:BaseUrl, the
    /// application's key and secret TaoWorld:AppKey and TaoWorld:AppSecret. Each call is a form
    /// POST to the API's path under that address carrying app_key, timestamp, sign_method (sha256),
    /// the account's access_token when there is one, the API's own parameters and sign: the
    /// upper-case hex HMAC-SHA256, keyed with the secret, of the path followed by every other
    /// parameter (name then value, sorted by name). The platform answers JSON with code ("0" on
    /// success), message and data.
    /// </summary>
    public class TaoWorldManager
    {
        private readonly string _accessToken;

        public TaoWorldManager()
        {
        }

        public TaoWorldManager(string accessToken)
        {
            _accessToken = accessToken;
        }

        public AuthTokenResponse GenerateAccessToken(string code)
        {
            return Data<AuthTokenResponse>(Execute("/auth/token/create", new Dictionary<string, string> { { "code", code } }));
        }

        public AuthTokenResponse RefreshAccessToken(string refreshToken)
        {
            return Data<AuthTokenResponse>(Execute("/auth/token/refresh", new Dictionary<string, string> { { "refresh_token", refreshToken } }));
        }

        public OrderInfo CreatePurchaseOrder(CreatePurchaseOrderInput input)
        {
            return Data<OrderInfo>(Execute("/purchase/order/create", new Dictionary<string, string> { { "param", JsonConvert.SerializeObject(input) } }));
        }

        public PurchaseOrderListResponse GetPurchaseOrderList(string purchaseOrderIds)
        {
            IopResponse response = Execute("/purchase/orders/query", new Dictionary<string, string> { { "purchase_order_ids", purchaseOrderIds } });
            return JsonConvert.DeserializeObject<PurchaseOrderListResponse>(response.Body);
        }

        public TaoWorldPayResult PayPurchaseOrder(string purchaseOrderIds)
        {
            IopResponse response = Execute("/purchase/order/pay", new Dictionary<string, string> { { "purchase_order_ids", purchaseOrderIds } });
            return new TaoWorldPayResult { ErrorCode = response.Code, ErrorMessage = response.Message };
        }

        public IopResponse CancelPurchaseOrder(string purchaseOrderIds, string remark)
        {
            return Execute("/purchase/order/cancel", new Dictionary<string, string> { { "purchase_order_ids", purchaseOrderIds }, { "remark", remark } });
        }

        /// <summary>
        /// The answer's data as T; a failed call throws with the platform's code and message.
        /// </summary>
        private static T Data<T>(IopResponse response)
        {
            if (response.IsError())
            {
                throw new InvalidOperationException("TaoWorld " + response.Code + ": " + response.Message);
            }
            JToken data = JObject.Parse(response.Body)["data"];
            return data == null || data.Type == JTokenType.Null ? default(T) : data.ToObject<T>();
        }

        private IopResponse Execute(string apiPath, IDictionary<string, string> apiParameters)
        {
            string secret = ConfigurationManager.AppSettings["TaoWorld:AppSecret"] ?? string.Empty;
            var parameters = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "app_key", ConfigurationManager.AppSettings["TaoWorld:AppKey"] ?? string.Empty },
                { "timestamp", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture) },
                { "sign_method", "sha256" }
            };
            if (!string.IsNullOrEmpty(_accessToken))
            {
                parameters["access_token"] = _accessToken;
            }
            foreach (var pair in apiParameters.Where(p => p.Value != null))
            {
                parameters[pair.Key] = pair.Value;
            }
            var text = new StringBuilder(apiPath);
            foreach (var pair in parameters)
            {
                text.Append(pair.Key).Append(pair.Value);
            }
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                parameters["sign"] = string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("X2")));
            }

            string url = (ConfigurationManager.AppSettings["TaoWorld:BaseUrl"] ?? string.Empty).TrimEnd('/') + apiPath;
            byte[] form = Encoding.UTF8.GetBytes(string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value))));
            var http = (HttpWebRequest)WebRequest.Create(url);
            http.Method = "POST";
            http.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            using (Stream stream = http.GetRequestStream())
            {
                stream.Write(form, 0, form.Length);
            }
            string body;
            try
            {
                using (var response = (HttpWebResponse)http.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
            }
            JObject answer = JObject.Parse(body);
            return new IopResponse
            {
                Code = (string)answer["code"],
                Message = (string)answer["message"],
                Body = body
            };
        }
    }
}
