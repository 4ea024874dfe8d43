namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// One line of a purchase order: the marketplace product and SKU, quantity and unit price in yuan.
    /// </summary>
    public class OrderLineInput
    {
        public long OrderItemId { get; set; }

        public string ProductId { get; set; }

        public string ProductUrl { get; set; }

        public string SkuId { get; set; }

        public string ChannelType { get; set; }

        public string Title { get; set; }

        public int Qty { get; set; }

        public double Price { get; set; }
    }
}
