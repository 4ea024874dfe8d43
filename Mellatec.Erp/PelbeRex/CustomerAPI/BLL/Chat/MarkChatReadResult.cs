/*
 * Reply to a mark-read request, with a success flag, message text, the shop ID and the marked
 * count.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class MarkChatReadResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public long ShopId { get; set; }

        public int MarkedCount { get; set; }
    }
}
