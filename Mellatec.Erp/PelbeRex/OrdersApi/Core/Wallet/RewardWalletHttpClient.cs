/*
 * Synchronous HTTP client for the Reward wallet platform. Its base URL, AppKey and AppSecret are
 * read from app settings each time a property is used, and a missing key throws. The two deduction
 * calls write the credentials into the request object and POST it as JSON. GetWallet instead
 * URL-encodes the user id into the path and the credentials into the query string. Each request
 * gets a new TLS 1.2 HttpClient that asks for JSON. ReadResponse turns a non-success status or a
 * null body into an exception, so callers get a parsed envelope whose status they still have to
 * check.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Web;
using PelbeRex.OrdersApi.Core.Wallet.Dto;
using Newtonsoft.Json;

namespace PelbeRex.OrdersApi.Core.Wallet
{
    /// <summary>
    /// Reward 平台钱包能力 HTTP 客户端
    /// </summary>
    public static class RewardWalletHttpClient
    {
        /// <summary>
        /// Reward API 基础地址
        /// </summary>
        private static string BaseUrl => ConfigurationManager.AppSettings["RewardApiBaseUrl"]
                                         ?? throw new Exception("RewardApiBaseUrl 配置不存在.");

        /// <summary>
        /// Reward 平台 AppKey
        /// </summary>
        private static string AppKey => ConfigurationManager.AppSettings["Reward:AppKey"]
                                        ?? throw new Exception("Reward:AppKey 配置不存在.");

        /// <summary>
        /// Reward 平台 AppSecret
        /// </summary>
        private static string AppSecret => ConfigurationManager.AppSettings["Reward:AppSecret"]
                                           ?? throw new Exception("Reward:AppSecret 配置不存在.");

        /// <summary>
        /// 获取订单最大可抵扣金额，结果直接是人民币金额
        /// </summary>
        public static RewardApiResponse<int> CalculateOrderDeduction(CalculateOrderDeductionApiInput input)
        {
            // FillCredentials sets AppKey and AppSecret on the caller's own input object, so it
            // still holds them after the call.
            FillCredentials(input);
            // TrimEnd stops a base URL that ends in a slash from producing a double slash before
            // the path.
            var url = $"{BaseUrl.TrimEnd('/')}/api/wallets/order-deduction/calculate";
            return Post<RewardApiResponse<int>>(url, input);
        }

        /// <summary>
        /// 确认扣款
        /// </summary>
        public static RewardApiResponse<RewardWalletDto> ApplyOrderDeduction(ApplyOrderDeductionApiInput input)
        {
            FillCredentials(input);
            var url = $"{BaseUrl.TrimEnd('/')}/api/wallets/order-deduction/apply";
            return Post<RewardApiResponse<RewardWalletDto>>(url, input);
        }

        /// <summary>
        /// 获取当前第三方平台用户账本，AppKey 和 AppSecret 放到 query string
        /// </summary>
        public static RewardApiResponse<RewardWalletDto> GetWallet(string thirdPartyUserId)
        {
            // Encoding keeps an id with reserved characters such as slash or question mark inside
            // one path segment.
            var encodedThirdPartyUserId = HttpUtility.UrlEncode(thirdPartyUserId);
            var url = $"{BaseUrl.TrimEnd('/')}/api/wallets/{encodedThirdPartyUserId}" +
                $"?AppKey={HttpUtility.UrlEncode(AppKey)}" +
                $"&AppSecret={HttpUtility.UrlEncode(AppSecret)}";

            return Get<RewardApiResponse<RewardWalletDto>>(url);
        }

        /// <summary>
        /// 计算订单抵扣请求填充平台 AppKey / AppSecret
        /// </summary>
        private static void FillCredentials(CalculateOrderDeductionApiInput input)
        {
            input.AppKey = AppKey;
            input.AppSecret = AppSecret;
        }

        /// <summary>
        /// 订单抵扣确认请求填充平台 AppKey / AppSecret
        /// </summary>
        private static void FillCredentials(ApplyOrderDeductionApiInput input)
        {
            input.AppKey = AppKey;
            input.AppSecret = AppSecret;
        }

        /// <summary>
        /// 同步 GET 请求
        /// </summary>
        private static T Get<T>(string url)
        {
            // The client is created and disposed per call; GetAsync(...).Result blocks until the
            // response arrives.
            using (var client = CreateClient())
            {
                var response = client.GetAsync(url).Result;
                return ReadResponse<T>(response);
            }
        }

        /// <summary>
        /// 同步 POST 请求
        /// </summary>
        private static T Post<T>(string url, object body)
        {
            // Serialized with default settings before the client exists, so a serialization error
            // fails without any network call.
            var bodyJson = JsonConvert.SerializeObject(body);
            using (var client = CreateClient())
            {
                HttpContent content = new StringContent(bodyJson, Encoding.UTF8, "application/json");
                var response = client.PostAsync(url, content).Result;
                return ReadResponse<T>(response);
            }
        }

        /// <summary>
        /// 创建 HttpClient
        /// </summary>
        private static HttpClient CreateClient()
        {
            var handler = new HttpClientHandler
            {
                SslProtocols = SslProtocols.Tls12
            };

            var client = new HttpClient(handler);
            // Asks the platform for JSON, which ReadResponse then parses with Newtonsoft.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        /// <summary>
        /// 统一读取 Reward API 响应
        /// </summary>
        private static T ReadResponse<T>(HttpResponseMessage response)
        {
            // The body is read before the status check so that an error response's text can go
            // into the exception message.
            var responseBody = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
            {
                throw new HttpRequestException(
                    $"Reward API 请求失败: {(int)response.StatusCode}. Response: {responseBody}");
            }

            // DeserializeObject yields null for an empty body or a literal null, which the next
            // check rejects.
            var result = JsonConvert.DeserializeObject<T>(responseBody);
            if (result == null)
            {
                throw new Exception("Reward API 返回空响应.");
            }

            return result;
        }
    }
}
