namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// One SKU of a product: its values joined by ';', price in yuan and stock.
    /// </summary>
    public class GoodsSku
    {
        public string OutSkuId { get; set; }

        public string Title { get; set; }

        public string EnTitle { get; set; }

        public string CnTitle { get; set; }

        public string Value { get; set; }

        public string RmbPrice { get; set; }

        public string Price { get; set; }

        public string DiscountPrice { get; set; }

        public int InitialPurchaseQuantity { get; set; }

        public int StockQty { get; set; }

        public string ImgUrl { get; set; }
    }
}
