namespace Mellatec.Api.Domain.Items
{
    /// <summary>A sku's price under a coupon template, and how many may be bought at it.</summary>
    public class MarketingCouponTemplatesProductsDetail
    {
        public long ProductSkuId { get; set; }

        public decimal DiscountPrice { get; set; }

        public int ProductStock { get; set; }
    }
}
