using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Finance
{
    /// <summary>
    /// A customer's coupon that a cart may use (of a shop, or of the platform when ShopId is 0), as dbo.GetMarketingCouponsForPersonal lists them: its type, its value and the activity types it stacks with.
    /// </summary>
    [Serializable]
    public class AvailableCoupon
    {
        public string CouponId { get; set; }

        public long ShopId { get; set; }

        public byte CouponTypeId { get; set; }

        public decimal FavPrice { get; set; }

        public List<string> StackingTypes { get; set; }
    }
}
