namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The coupon messages, the last part of their error codes; numbered as the order payment
    /// numbers its coupon messages (1 used already, 2 nothing to take off, 21 the coupon failed).
    /// </summary>
    public enum CouponResults : byte
    {
        CustomerOrderHaveUsedCoupon = 1,
        CouponUnusable = 2,
        CouponPayFail = 21
    }
}
