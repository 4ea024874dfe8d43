/*
 * Sends text notifications to a chat webhook and offers a blocking JSON HTTP call.
 * SendWechatWebhook picks a key from app settings by notice type, splits the message into chunks
 * under a byte limit with SplitMessageForWeChat, and posts each chunk in turn through
 * SendHttpClient. Failures never reach the caller. Each chunk's send is wrapped on its own, so one
 * failed chunk does not stop the rest, and an outer catch covers setup errors such as a null
 * message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using PelbeRex.OrdersApi.Core.EndParcel;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 共用的微核HelpersApi
    /// 与业务无关的工具类统一写到这里
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 发送企业微信的通知
        /// </summary>
        /// <param name="message"></param>
        /// <param name="type">发送的类型</param>
        public static void SendWechatWebhook(string message, WebhookNoticeType type = WebhookNoticeType.None)
        {
            try
            {
                var messages = SplitMessageForWeChat(message);

                var url = ConfigurationManager.AppSettings["WebhookUrl"];

                string key = "";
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
                    default:
                        key = ConfigurationManager.AppSettings["WebhookKey"];
                        break;
                }

                // A missing or empty type-specific setting falls back to WebhookKey, the same key
                // used for None and for unknown types.
                if (string.IsNullOrEmpty(key))
                {
                    key = ConfigurationManager.AppSettings["WebhookKey"];
                }

                var requestUrl = url + "?key=" + key;

                foreach (var messageChunk in messages)
                {
                    try
                    {
                        // This serializes to
                        // {"msgtype":"text","text":{"content":chunk,"mentioned_list":[]}}.
                        var dataToSend = new
                        {
                            msgtype = "text",
                            text = new
                            {
                                content = messageChunk,
                                mentioned_list = new List<string>()
                            }
                        };

                        var jsonData = JsonConvert.SerializeObject(dataToSend);
                        var request = new HttpRequestMessage(HttpMethod.Post, requestUrl)
                        {
                            Content = new StringContent(jsonData, Encoding.UTF8, "application/json")
                        };
                        request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                        // The parsed response is discarded. A non-success status or a transport
                        // error throws, and the per-chunk catch swallows it.
                        SendHttpClient<object>(request);
                    }
                    catch
                    {
                        // 忽略发送分片时的异常，避免影响后续分片
                    }
                }
            }
            catch
            {
                // 忽略外层异常，避免影响业务主流程
            }
        }

        /// <summary>
        /// 分割超长消息为多个片段
        /// </summary>
        private static List<string> SplitMessageForWeChat(string message)
        {
            // Lines are never cut. A chunk is flushed before the line that would take it past 2048
            // UTF-8 bytes, counting each line's newline. For example, with 2000 bytes held and a
            // 60-byte line, 2000 + 61 > 2048, so the 2000-byte chunk is emitted and the line
            // starts the next one.
            const int maxBytes = 2048;
            List<string> result = new List<string>();
            // Only '\n' separates lines, so in CRLF text each line keeps its '\r', which counts
            // toward the byte total.
            var lines = message.Split(new[] { '\n' });

            string current = "";
            foreach (var line in lines)
            {
                int lineBytes = Encoding.UTF8.GetBytes(line + "\n").Length;

                if (Encoding.UTF8.GetBytes(current).Length + lineBytes > maxBytes)
                {
                    result.Add(current);
                    current = "";
                }

                current += line + "\n";
            }

            // Earlier chunks keep their trailing newline; only the final one is trimmed.
            if (!string.IsNullOrEmpty(current))
            {
                result.Add(current.TrimEnd('\n'));
            }

            return result;
        }

        /// <summary>
        /// Http请求 JsonHelper
        /// </summary>
        /// <typeparam name="TResult">返回结果</typeparam>
        /// <param name="request">Http request request</param>
        /// <returns>TResult</returns>
        public static TResult SendHttpClient<TResult>(HttpRequestMessage request)
        {
            using (var client = new HttpClient())
            {
                // This blocks on .Result, so a transport failure arrives wrapped in an
                // AggregateException rather than as a bare HttpRequestException.
                var response = client.SendAsync(request).Result;

                // On success the body is deserialized into TResult, and a JsonException is
                // rethrown as an InvalidOperationException. Any other status throws an
                // HttpRequestException that carries the status code and the body text.
                if (response.IsSuccessStatusCode)
                {
                    var content = response.Content.ReadAsStringAsync().Result;
                    try
                    {
                        return JsonConvert.DeserializeObject<TResult>(content);
                    }
                    catch (JsonException ex)
                    {
                        throw new InvalidOperationException("未能反序列化响应。Failed to deserialize the response.", ex);
                    }
                }
                else
                {
                    var errorContent = response.Content.ReadAsStringAsync().Result;
                    throw new HttpRequestException($"Request error: {response.StatusCode}. Response: {errorContent}");
                }
            }
        }
    }
}
