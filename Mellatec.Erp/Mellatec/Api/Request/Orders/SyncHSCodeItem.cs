using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>A stock-in declaration line (StockInOrder2DeclareDetails.Id) and its HS code (empty: unchanged) and negative flag.</summary>
    [Serializable]
    public class SyncHSCodeItem
    {
        public long ItemId { get; set; }

        public string HsCode { get; set; }

        public bool IsNegative { get; set; }
    }
}
