/*
 * Returned when starting a chat with a shop. It carries Success with Message, the addresses, inbox
 * and visitor ids a client needs, and the contact and conversation ids, which stay 0 when unknown.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class ChatInitResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public int ShopId { get; set; }

        public string ShopName { get; set; }

        public string BaseUrl { get; set; }

        public string WebSocketUrl { get; set; }

        public string InboxIdentifier { get; set; }

        public string SourceId { get; set; }

        public string PubsubToken { get; set; }

        public long ContactId { get; set; }

        public long ConversationId { get; set; }
    }
}
