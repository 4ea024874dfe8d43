/*
 * One page of a customer's chat sessions. Total counts every session before paging, while Items
 * holds only the requested page.
 */
using System;
using System.Collections.Generic;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class ChatSessionListResult
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public int Page { get; set; }

        public int PageSize { get; set; }

        public int Total { get; set; }

        public List<ChatSessionItem> Items { get; set; }
    }
}
