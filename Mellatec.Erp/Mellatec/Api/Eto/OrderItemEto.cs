using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A line of goods of a flash-delivery order: how many, its name (Khmer, Chinese, English) and picture.
    /// </summary>
    [Serializable]
    public class OrderItemEto
    {
        public int Quantity { get; set; }

        public string ProductName { get; set; }

        public string ProductCnName { get; set; }

        public string ProductEnName { get; set; }

        public string ProductImgUrl { get; set; }
    }
}
