using System;

namespace Mellatec.Api.Domain
{
    /// <summary>A line that can't be ordered (not enough stock ...), by product and sku.</summary>
    [Serializable]
    public class UnOrderItem
    {
        public string ProductId { get; set; }

        public string SkuId { get; set; }
    }
}
