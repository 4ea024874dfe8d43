/*
 * One conversation between a customer and a shop in a session list, with its status, last message
 * and count of unread replies.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class ChatSessionItem
    {
        public int ShopId { get; set; }

        public string ShopName { get; set; }

        public long ConversationId { get; set; }

        public string Status { get; set; }

        public string LastMessage { get; set; }

        /// <summary>
        /// 最后一条消息的时间（Unix 秒）。
        /// </summary>
        public long LastActivityAt { get; set; }

        public int UnreadCount { get; set; }
    }
}
