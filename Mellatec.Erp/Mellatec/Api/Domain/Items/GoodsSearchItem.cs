using System.Collections.Generic;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>
    /// A product fetched from a marketplace, with its SKUs and the attributes they vary by; prices as text (in
    /// yuan, Price and DiscountPrice in the customer's currency), IsShelves when it is off sale.
    /// </summary>
    public class GoodsSearchItem
    {
        public string OutID { get; set; }

        public string MallId { get; set; }

        public string MallName { get; set; }

        public string Url { get; set; }

        public string GoodsName { get; set; }

        public string ProductNameCN { get; set; }

        public string ProductNameEN { get; set; }

        public string ShopName { get; set; }

        public Supplier Supplier { get; set; }

        public string Description { get; set; }

        public long CategoryId { get; set; }

        public int MinQuantity { get; set; }

        public string RmbPrice { get; set; }

        public string Price { get; set; }

        public string DiscountPrice { get; set; }

        public int StockQty { get; set; }

        public int InitialPurchaseQuantity { get; set; }

        public bool IsShelves { get; set; }

        public string MasterImg { get; set; }

        public List<string> Imgs { get; set; }

        public bool IsImmediate { get; set; }

        public bool Cdc { get; set; }

        public string CreatedByName { get; set; }

        public DeclaredInfo DeclaredInfo { get; set; }

        public int DeclaredGoodsStatus { get; set; }

        public List<GoodsSku> SkuMap { get; set; }

        public List<GoodsSkuItem> Skus { get; set; }

        public bool IsBlacklist { get; set; }

        /// <summary>The notes a buyer picks an option of (a takeaway dish's extras ...), each option priced.</summary>
        public List<ProductlibraryNotes> ProductlibraryNotes { get; set; }

        /// <summary>The coupon templates that discount its skus.</summary>
        public List<MarketingCouponTemplatesProducts> ListMarketingCouponTemplatesProducts { get; set; }
    }
}
