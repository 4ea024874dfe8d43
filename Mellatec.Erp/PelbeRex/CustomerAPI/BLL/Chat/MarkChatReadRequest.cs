/*
 * Request body naming the shop whose chat should be marked read.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class MarkChatReadRequest
    {
        public long ShopId { get; set; }
    }
}
