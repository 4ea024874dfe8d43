/*
 * Lets customers chat with shops through the chat server's public client API. Each operation maps
 * the shop to an inbox identifier from appSettings and the customer to a source id, then calls
 * Send with a path relative to that inbox. GetSessions walks every configured inbox, Init creates
 * or fetches the contact, SaveSession opens or checks one conversation, and MarkRead marks each
 * conversation as seen. The methods that talk to the server catch exceptions and return them as
 * Message with Success false. Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    /// <summary>
    /// 客户与门店客服的聊天，经 Chatwoot 客户端 API（public API，ChatwootConfig.PublicApiBaseUrl）。
    /// 每个门店一个 API 收件箱，其标识在 appSettings 的 Chatwoot:InboxIdentifier:{shopId}（平台客服为 0），
    /// 未配置即未开通客服。访客的 source_id 为 SourceIdPrefix + 客户ID，会话与已读状态都存在 Chatwoot。
    /// 配置了 Chatwoot:HmacToken（收件箱的 HMAC 令牌）时，建联系人带 identifier_hash 以验证身份。
    /// </summary>
    public class CustomerChatManager
    {
        /// <summary>
        /// A key with this prefix maps a shop id, given as its suffix, to that shop's inbox.
        /// GetSessions parses the suffix back into the shop id.
        /// </summary>
        private const string InboxKeyPrefix = "Chatwoot:InboxIdentifier:";

        /// <summary>
        /// 客户在各已开通门店的会话，按最后活动时间倒序分页（page 从 1 开始）。
        /// </summary>
        public ChatSessionListResult GetSessions(long customerId, int page, int pageSize, string language)
        {
            ChatSessionListResult result = new ChatSessionListResult { Page = page, PageSize = pageSize, Items = new List<ChatSessionItem>() };
            try
            {
                string sourceId = GetSourceId(customerId);
                List<ChatSessionItem> items = new List<ChatSessionItem>();
                // A key counts only if its suffix parses as an integer and its value is not blank;
                // any other key with the prefix is skipped.
                foreach (string key in ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith(InboxKeyPrefix, StringComparison.Ordinal)))
                {
                    int shopId;
                    if (!int.TryParse(key.Substring(InboxKeyPrefix.Length), out shopId) || string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings[key]))
                    {
                        continue;
                    }
                    // Sends one request per configured inbox. A 404 gives an empty list, but any
                    // other failure aborts the whole listing.
                    JArray conversations = GetConversations(ConfigurationManager.AppSettings[key].Trim(), sourceId);
                    foreach (JToken conversation in conversations)
                    {
                        items.Add(ToSessionItem(shopId, conversation, language));
                    }
                }
                // Total is taken before paging. Sessions are sorted by last message time, so
                // conversations without messages (LastActivityAt 0) come last.
                result.Total = items.Count;
                // A page below 1 is treated as 1. With pageSize 10, page 3 skips 20 items and
                // takes the next 10.
                result.Items = items.OrderByDescending(o => o.LastActivityAt).Skip((Math.Max(page, 1) - 1) * pageSize).Take(pageSize).ToList();
                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 门店的聊天参数（收件箱、地址、访客 source_id），不访问 Chatwoot。
        /// </summary>
        public ChatInitResult GetStartParamsByShopId(long customerId, int shopId, string language)
        {
            ChatInitResult result = new ChatInitResult { ShopId = shopId };
            string inbox = GetInboxIdentifier(shopId);
            if (inbox == null)
            {
                // A shop without an inbox gets the not-enabled message with Success false, and
                // nothing is sent to the server.
                result.Message = ChatwootConfig.GetChatNotEnabledMessage(shopId, language);
                return result;
            }
            // Only the platform shop gets a name here; every other shop leaves ShopName null.
            result.ShopName = ChatwootConfig.IsPlatformShop(shopId) ? ChatwootConfig.GetPlatformShopName(language) : null;
            result.BaseUrl = ChatwootConfig.PublicApiBaseUrl;
            result.WebSocketUrl = ChatwootConfig.WebSocketUrl;
            result.InboxIdentifier = inbox;
            result.SourceId = GetSourceId(customerId);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// 在门店收件箱里建（或取回）客户的联系人，带回 pubsub_token 与最近一个会话。
        /// </summary>
        public ChatInitResult Init(long customerId, int shopId, string language)
        {
            ChatInitResult result = GetStartParamsByShopId(customerId, shopId, language);
            if (!result.Success)
            {
                return result;
            }
            // Success from the parameter step is reset, so any failure below reports false.
            result.Success = false;
            try
            {
                JObject body = new JObject();
                body["source_id"] = result.SourceId;
                // The same source id goes into both fields, and the identifier_hash below is
                // computed over that value.
                body["identifier"] = result.SourceId;
                string hmacToken = ConfigurationManager.AppSettings["Chatwoot:HmacToken"];
                if (!string.IsNullOrWhiteSpace(hmacToken))
                {
                    // Adds the HMAC-SHA256 of the source id, keyed with the trimmed token and
                    // written as lowercase hex. Without a token, the field is left out.
                    body["identifier_hash"] = HmacSha256(hmacToken.Trim(), result.SourceId);
                }
                JToken contact = Send("POST", "inboxes/" + Uri.EscapeDataString(result.InboxIdentifier) + "/contacts", body);
                result.ContactId = contact.Value<long?>("id") ?? 0;
                // A source_id in the server's answer replaces the local one and is used for the
                // conversation lookup that follows.
                result.SourceId = contact.Value<string>("source_id") ?? result.SourceId;
                result.PubsubToken = contact.Value<string>("pubsub_token");
                // The latest conversation is the one with the highest id. When there is none,
                // ConversationId is 0 while Success still becomes true.
                JToken last = GetConversations(result.InboxIdentifier, result.SourceId).OrderByDescending(o => o.Value<long?>("id") ?? 0).FirstOrDefault();
                result.ConversationId = last == null ? 0 : (last.Value<long?>("id") ?? 0);
                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 保存会话：带会话ID时核对它属于该客户，否则在门店收件箱新建一个会话。
        /// </summary>
        public SaveChatSessionResult SaveSession(long customerId, SaveChatSessionRequest request)
        {
            SaveChatSessionResult result = new SaveChatSessionResult();
            try
            {
                if (request == null)
                {
                    // Thrown inside the try, so a null request ends as Success false with the
                    // message rather than as an exception.
                    throw new ArgumentException("request");
                }
                result.ShopId = request.ShopId;
                string inbox = GetInboxIdentifier(request.ShopId);
                if (inbox == null)
                {
                    result.Message = ChatwootConfig.GetChatNotEnabledMessage(request.ShopId, null);
                    return result;
                }
                string path = "inboxes/" + Uri.EscapeDataString(inbox) + "/contacts/" + Uri.EscapeDataString(GetSourceId(customerId)) + "/conversations";
                // With an id, the conversation is read through GET under this customer's own
                // contact path. Without an id, a POST with an empty body creates a new
                // conversation.
                JToken conversation = request.ConversationId > 0
                    ? Send("GET", path + "/" + request.ConversationId, null)
                    : Send("POST", path, new JObject());
                result.ConversationId = conversation.Value<long?>("id") ?? 0;
                // Success needs a positive id in the answer. An answer without an id gives 0 and
                // false.
                result.Success = result.ConversationId > 0;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 把客户在该门店的会话都标为已读（Chatwoot 的 update_last_seen）。
        /// </summary>
        public MarkChatReadResult MarkRead(long customerId, long shopId)
        {
            MarkChatReadResult result = new MarkChatReadResult { ShopId = shopId };
            try
            {
                string inbox = GetInboxIdentifier(shopId);
                if (inbox == null)
                {
                    result.Message = ChatwootConfig.GetChatNotEnabledMessage((int)shopId, null);
                    return result;
                }
                string sourceId = GetSourceId(customerId);
                string path = "inboxes/" + Uri.EscapeDataString(inbox) + "/contacts/" + Uri.EscapeDataString(sourceId) + "/conversations/";
                // Conversations are marked one at a time. If a request fails midway, earlier ones
                // stay marked, and MarkedCount is returned with Success false.
                foreach (JToken conversation in GetConversations(inbox, sourceId))
                {
                    Send("POST", path + conversation.Value<long>("id") + "/update_last_seen", null);
                    result.MarkedCount++;
                }
                result.Success = true;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
            }
            return result;
        }

        private static string GetSourceId(long customerId)
        {
            // The same customer gets the same source id in every inbox, since it is the configured
            // prefix followed by the customer id.
            return ChatwootConfig.SourceIdPrefix + customerId;
        }

        private static string GetInboxIdentifier(long shopId)
        {
            string value = ConfigurationManager.AppSettings[InboxKeyPrefix + shopId];
            // Blank values count as not configured, and returned values are trimmed.
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        /// <summary>
        /// 联系人在收件箱里的会话；联系人尚未建立（404）时为空。
        /// </summary>
        private static JArray GetConversations(string inbox, string sourceId)
        {
            try
            {
                // An answer that is not a JSON array also gives an empty array.
                return Send("GET", "inboxes/" + Uri.EscapeDataString(inbox) + "/contacts/" + Uri.EscapeDataString(sourceId) + "/conversations", null) as JArray ?? new JArray();
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                return new JArray();
            }
        }

        private static ChatSessionItem ToSessionItem(int shopId, JToken conversation, string language)
        {
            ChatSessionItem item = new ChatSessionItem();
            item.ShopId = shopId;
            item.ShopName = ChatwootConfig.IsPlatformShop(shopId) ? ChatwootConfig.GetPlatformShopName(language) : null;
            item.ConversationId = conversation.Value<long?>("id") ?? 0;
            item.Status = conversation.Value<string>("status");
            // A missing last-seen time counts as 0, so every outgoing message then counts as
            // unread.
            long lastSeen = conversation.Value<long?>("contact_last_seen_at") ?? 0;
            // Messages are sorted by created_at, so the last one is the newest whatever order the
            // server sent them in.
            List<JToken> messages = (conversation["messages"] as JArray ?? new JArray()).OrderBy(o => o.Value<long?>("created_at") ?? 0).ToList();
            JToken last = messages.LastOrDefault();
            if (last != null)
            {
                item.LastMessage = last.Value<string>("content");
                item.LastActivityAt = last.Value<long?>("created_at") ?? 0;
            }
            // message_type 1 为客服发出（outgoing），晚于客户最后查看时间的即未读
            item.UnreadCount = messages.Count(o => (o.Value<int?>("message_type") ?? 0) == 1 && (o.Value<long?>("created_at") ?? 0) > lastSeen);
            return item;
        }

        private static JToken Send(string method, string path, JToken body)
        {
            // Paths are relative, and a trailing slash on the base address is trimmed so the parts
            // join with a single slash.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ChatwootConfig.PublicApiBaseUrl.TrimEnd('/') + "/" + path);
            request.Method = method;
            request.Accept = "application/json";
            // The 15000 ms limit applies to GetRequestStream and GetResponse.
            request.Timeout = 15000;
            // Only non-GET requests send a body. A null body, as in update_last_seen, is sent as
            // empty with ContentLength 0.
            if (method != "GET")
            {
                byte[] data = Encoding.UTF8.GetBytes(body == null ? "" : body.ToString(Formatting.None));
                request.ContentType = "application/json";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            // A non-success status makes GetResponse throw a WebException. GetConversations
            // filters that for 404, and the public methods turn it into Message.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                // An empty answer becomes an empty JObject, so callers reading id get null and
                // fall back to 0.
                return string.IsNullOrWhiteSpace(text) ? new JObject() : JToken.Parse(text);
            }
        }

        private static string HmacSha256(string key, string value)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                // Each hash byte becomes two lowercase hex digits, giving 64 characters.
                return string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(value)).Select(b => b.ToString("x2")));
            }
        }
    }
}
