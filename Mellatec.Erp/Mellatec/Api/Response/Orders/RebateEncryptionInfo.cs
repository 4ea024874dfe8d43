using System;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>An order item whose encrypted goods id is to be read: the item and the goods' id (trade.EncryptionTaskQueue).</summary>
    [Serializable]
    public class RebateEncryptionInfo
    {
        public long ItemId { get; set; }

        public string OutId { get; set; }
    }
}
