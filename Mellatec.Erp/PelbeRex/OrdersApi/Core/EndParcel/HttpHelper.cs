/*
 * Sends text notices to a chat group webhook and holds a general-purpose synchronous HTTP helper.
 * SendWechatWebhook adds the environment tag to the message and splits it into chunks capped by
 * UTF-8 byte size. It then picks a webhook key from AppSettings by notice type and posts each
 * chunk as JSON through SendHttpClient. SendHttpClient sends the request, blocks until the
 * response arrives and deserializes the body. Errors while sending a notice are swallowed, so
 * notices never raise errors in the calling code.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace PelbeRex.OrdersApi.Core.EndParcel
{
    public static class HttpHelper
    {
        // 当前环境标识：优先 AppSettings["EnvName"]，否则读环境变量 ASPNETCORE_ENVIRONMENT，默认 Unknown
        private static readonly string _EnvName =
            ConfigurationManager.AppSettings["EnvName"] ??
            Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") ??
            "Unknown";

        /// <summary>
        /// 企业微信过程推送
        /// </summary>
        /// <param name="message"></param>
        /// <param name="type"></param>
        /// <param name="mentionedList">企业微信账号列表，如 new List<string>{"@all"}</param>
        public static void SendWechatWebhook(string message, WebhookNoticeType type = WebhookNoticeType.None, IEnumerable<string> mentionedList = null)
        {
            // Any failure, including a missing URL setting or a split error, is swallowed so that
            // a notice can never break the caller.
            try
            {
                // 在最前面拼接一次环境标识（只负责展示）
                message = $"[{_EnvName}]{message}";

                // 获取分段后的消息
                var messageChunks = SplitMessageForWeChat(message);

                string webHookUrl = ConfigurationManager.AppSettings["WebhookUrl"];
                string key = "";
                // Each notice type maps to its own AppSettings key, and types not listed use
                // WebhookKey.
                switch (type)
                {
                    case WebhookNoticeType.None:
                        key = ConfigurationManager.AppSettings["WebhookKey"];
                        break;
                    case WebhookNoticeType.Platform:
                        key = ConfigurationManager.AppSettings["PlatformWebhookKey"];
                        break;
                    case WebhookNoticeType.Error:
                        key = ConfigurationManager.AppSettings["ErrorNoticeKey"];
                        break;
                    case WebhookNoticeType.PELTEREX: // 推送大吉物流订单同步消息
                        key = ConfigurationManager.AppSettings["PELTEREXWebhookKey"];
                        break;
                    default:
                        key = ConfigurationManager.AppSettings["WebhookKey"];
                        break;
                }
                // A type-specific key that is missing or empty falls back to WebhookKey. For
                // example, Platform with no PlatformWebhookKey set posts to the default group.
                if (string.IsNullOrEmpty(key)) { key = ConfigurationManager.AppSettings["WebhookKey"]; }
                string url = webHookUrl + "?key=" + key;

                // === 规范化提醒列表 ===
                var mention = (mentionedList ?? Enumerable.Empty<string>())
                               .Where(p => !string.IsNullOrWhiteSpace(p))
                               .ToList();
                if (mention == null)
                {
                    mention = new List<string>();
                }

                // 逐个发送消息
                foreach (var chunk in messageChunks)
                {
                    // Each chunk has its own try, so a failed chunk does not stop the chunks after
                    // it.
                    try
                    {
                        // 组装企业微信 text 消息，并包含 mentioned_list
                        var payload = new
                        {
                            msgtype = "text",
                            text = new
                            {
                                content = chunk,
                                mentioned_list = mention  // 账号列表 或 ["@all"]
                            }
                        };

                        string str = Newtonsoft.Json.JsonConvert.SerializeObject(payload);

                        // The reply body is deserialized as object and discarded. A non-success
                        // status throws here and is swallowed by the catch below.
                        SendHttpClient<object>(
                            new HttpRequestMessage(HttpMethod.Post, url)
                            {
                                Content = new StringContent(str, Encoding.UTF8, "application/json"),
                                Headers = { Accept = { new MediaTypeWithQualityHeaderValue("application/json") } }
                            }
                        );
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// 微信过程推送 超过2048字节则分片处理
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private static List<string> SplitMessageForWeChat(string message)
        {
            var messages = new List<string>();
            // The limit is counted in UTF-8 bytes, not characters, so a Chinese character counts
            // as 3 bytes.
            const int maxLength = 2048;
            var current = ""; // 当前消息

            // 按行分割字符串
            var parts = message.Split('\n');
            foreach (var part in parts)
            {
                // 检查当前消息 + 新行是否超出最大字节长度
                int byteLength = Encoding.UTF8.GetBytes(part + "\n").Length;
                // With lines of 1500 and 800 bytes, the second check gives 1501 + 801 = 2302 >
                // 2048. The first chunk is flushed, and the second line starts a new one. A single
                // line over the limit is not split further.
                if (Encoding.UTF8.GetBytes(current).Length + byteLength > maxLength)
                {
                    // Flushed chunks keep their trailing newline, and only the last chunk is
                    // trimmed.
                    messages.Add(current);
                    current = "";
                }
                current += part + "\n";
            }

            // 添加最后一个消息段
            if (!string.IsNullOrEmpty(current))
            {
                messages.Add(current.TrimEnd('\n'));
            }

            return messages;
        }

        /// <summary>
        /// 使用 HttpClient 通用的-发送请求。
        /// </summary>
        /// <typeparam name="TResult">返回类型</typeparam>
        /// <param name="request">请求信息</param>
        public static TResult SendHttpClient<TResult>(HttpRequestMessage request)
        {
            // A new HttpClient is created and disposed on every call.
            using (var client = new HttpClient())
            {
                // .Result blocks the calling thread until the response arrives. Transport failures
                // surface as AggregateException.
                var response = client.SendAsync(request).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = response.Content.ReadAsStringAsync().Result;
                    try
                    {
                        var revalue = JsonConvert.DeserializeObject<TResult>(result);
                        return revalue;
                    }
                    catch (JsonException ex)
                    {
                        // JSON errors are wrapped so that callers see a single exception type for
                        // unreadable replies.
                        throw new InvalidOperationException("未能反序列化响应。Failed to deserialize the response.", ex);
                    }
                }
                else
                {
                    var errorResult = response.Content.ReadAsStringAsync().Result;
                    // The status code and raw error body go into the exception message to help
                    // diagnosis.
                    throw new HttpRequestException($"Request error: {response.StatusCode}. Response: {errorResult}");
                }
            }
        }
    }
}
