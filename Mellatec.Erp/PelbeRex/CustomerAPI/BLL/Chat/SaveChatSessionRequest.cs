/*
 * Request naming a shop and a conversation to save. ShopId is an int here.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class SaveChatSessionRequest
    {
        public int ShopId { get; set; }

        public long ConversationId { get; set; }
    }
}
