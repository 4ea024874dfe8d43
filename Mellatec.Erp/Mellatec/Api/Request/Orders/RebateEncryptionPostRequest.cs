using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>The encrypted goods id read for an order item (null: none).</summary>
    [Serializable]
    public class RebateEncryptionPostRequest
    {
        public long ItemId { get; set; }

        public string EncryptionId { get; set; }
    }
}
