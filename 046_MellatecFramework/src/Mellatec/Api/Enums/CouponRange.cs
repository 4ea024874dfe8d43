namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a coupon may pay for (Coupons.CouponConsumeRangeId, the ids of DIC.CouponConsumeRanges):
    /// the numbers PayService.PayForCustomerOrder records as the order's coupon range (1 the goods,
    /// 2 the shop-to-shop freight, 3 the purchase service fees, 9 the brand freight, 12 the
    /// domestic freight); All (any part of the order) is 0 here.
    /// </summary>
    public enum CouponRange : byte
    {
        All = 0,
        Work = 1,
        Amount = 2,
        Service = 3,
        WholesaleAmount = 9,
        Freight = 12
    }
}
