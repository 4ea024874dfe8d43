using System.Collections.Generic;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// An attribute a product varies by, with the values its SKUs take.
    /// </summary>
    public class GoodsSkuItem
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string AttributeName { get; set; }

        public string AttributeEnName { get; set; }

        public int Index { get; set; }

        public List<SkuItemValue> Values { get; set; } = new List<SkuItemValue>();
    }
}
