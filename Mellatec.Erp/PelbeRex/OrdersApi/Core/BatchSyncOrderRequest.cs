using System;
using System.Collections.Generic;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>What the Taobao sync assistant read of several Taobao orders, each saved on its purchase order.</summary>
    [Serializable]
    public class BatchSyncOrderRequest
    {
        public List<Mellatec.Api.Domain.TaobaoOrder> Orders { get; set; }
    }
}
