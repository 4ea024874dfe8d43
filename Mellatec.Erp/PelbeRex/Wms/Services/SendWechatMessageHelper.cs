/*
 * Sends text notifications to a WeChat group webhook, splitting long messages along line breaks
 * into chunks of at most 2048 UTF-8 bytes. SendWechatWebhook builds the endpoint from
 * configuration and posts each chunk as its own JSON request through SendHttpClient. It swallows
 * every error, so callers never see a failure. SendHttpClient blocks on the asynchronous calls,
 * returns the deserialized response body and throws on non-success statuses.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace PelbeRex.Wms.Services
{
    public static class SendWechatMessageHelper
    {
        public static void SendWechatWebhook(string message)
        {
            try
            {
                var messages = SplitMessageForWeChat(message);
                // The URL and key come from WebhookUrl and WebhookKey, and each is replaced by a
                // built-in value when missing or empty. The key travels as a query parameter.
                string webhookUrl = string.IsNullOrEmpty(ConfigurationManager.AppSettings["WebhookUrl"]) ? "https://qyapi.weixin.qq.com/cgi-bin/webhook/send" : ConfigurationManager.AppSettings["WebhookUrl"];
                string webhookKey = string.IsNullOrEmpty(ConfigurationManager.AppSettings["WebhookKey"]) ? "YOUR_WEBHOOK_KEY" : ConfigurationManager.AppSettings["WebhookKey"];
                string url = webhookUrl + "?key=" + webhookKey;

                // The inner catch lets later chunks still be sent after one fails. The outer catch
                // covers splitting and configuration, e.g. a null message makes Split throw and
                // nothing is sent.
                foreach (var msg in messages)
                {
                    try
                    {
                        // The text payload carries an empty mentioned_mobile_list, so no member is
                        // mentioned.
                        var body = new
                        {
                            msgtype = "text",
                            text = new { content = msg, mentioned_mobile_list = new List<string>() }
                        };
                        var jsonContent = JsonConvert.SerializeObject(body);
                        // Each chunk needs a fresh request message because an HttpRequestMessage
                        // cannot be sent twice.
                        var request = new HttpRequestMessage(HttpMethod.Post, url)
                        {
                            Content = new StringContent(jsonContent, Encoding.UTF8, "application/json"),
                            Headers = { Accept = { new MediaTypeWithQualityHeaderValue("application/json") } }
                        };
                        // The response is deserialized as object and ignored. A non-success status
                        // or a transport error ends in the inner catch.
                        SendHttpClient<object>(request);
                    }
                    catch { }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Accumulates lines until adding the next line plus its newline would pass 2048 bytes,
        /// then starts a new chunk. Bytes are counted, not characters: a line of 700 three-byte
        /// characters takes 2101 bytes with its newline. Flushed chunks keep their trailing
        /// newline, the last chunk has it trimmed, and a single line over the limit is kept whole.
        /// An empty message yields one empty chunk.
        /// </summary>
        private static List<string> SplitMessageForWeChat(string message)
        {
            const int MaxBytesPerMessage = 2048;
            List<string> messages = new List<string>();
            string currentMessage = "";

            var substrings = message.Split('\n');

            foreach (var sub in substrings)
            {
                var addingSubStringBytesLength = Encoding.UTF8.GetBytes(sub + "\n").Length;
                if (Encoding.UTF8.GetBytes(currentMessage).Length + addingSubStringBytesLength > MaxBytesPerMessage)
                {
                    messages.Add(currentMessage);
                    currentMessage = "";
                }
                currentMessage += sub + "\n";
            }
            if (!string.IsNullOrEmpty(currentMessage))
            {
                messages.Add(currentMessage.TrimEnd('\n'));
            }
            return messages;
        }


        /// <summary>
        /// Creates and disposes an HttpClient per call and blocks on .Result, so transport errors
        /// surface wrapped in AggregateException, and catch { throw; } rethrows them unchanged. A
        /// successful body is deserialized to TResult, with JSON failures wrapped in
        /// InvalidOperationException. A non-success status throws HttpRequestException carrying the
        /// status and the response body.
        /// </summary>
        public static TResult SendHttpClient<TResult>(HttpRequestMessage request)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var response = httpClient.SendAsync(request).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        var responseBody = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            var typedResponseBody = JsonConvert.DeserializeObject<TResult>(responseBody);
                            return typedResponseBody;
                        }
                        catch (JsonException ex)
                        {
                            // Wrap and throw a more descriptive exception
                            throw new InvalidOperationException("未能反序列化响应。Failed to deserialize the response.", ex);
                        }
                    }
                    else
                    {
                        var content = response.Content.ReadAsStringAsync().Result;
                        throw new HttpRequestException(
                            $"Request error: {response.StatusCode}. Response: {content}");
                    }
                }
            }
            catch { throw; }
        }

    }
}
