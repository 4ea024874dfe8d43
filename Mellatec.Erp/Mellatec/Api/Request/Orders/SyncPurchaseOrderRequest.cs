using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>What the Taobao sync assistant read of a Taobao order, to save on its purchase order.</summary>
    [Serializable]
    public class SyncPurchaseOrderRequest
    {
        public Mellatec.Api.Domain.TaobaoOrder order { get; set; }
    }
}
