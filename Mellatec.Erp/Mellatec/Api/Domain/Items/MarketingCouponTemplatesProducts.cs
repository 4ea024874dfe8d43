using System.Collections.Generic;

namespace Mellatec.Api.Domain.Items
{
    /// <summary>A coupon template's discounts on a product: the template and, by sku, the price it sells at.</summary>
    public class MarketingCouponTemplatesProducts
    {
        public string MarketingCouponTemplatesId { get; set; }

        public List<MarketingCouponTemplatesProductsDetail> ListMarketingCouponTemplatesProductsDetail { get; set; }
    }
}
