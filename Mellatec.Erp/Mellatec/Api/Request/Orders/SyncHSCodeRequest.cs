using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>The customs (HS) codes set for stock-in declaration lines, and whether each is a negative (refused) declaration.</summary>
    [Serializable]
    public class SyncHSCodeRequest
    {
        public List<SyncHSCodeItem> Items { get; set; }
    }
}
