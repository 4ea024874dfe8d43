/*
 * Reply to a save-session request, with a success flag, message text, and the shop and
 * conversation IDs.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class SaveChatSessionResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public int ShopId { get; set; }

        public long ConversationId { get; set; }
    }
}
