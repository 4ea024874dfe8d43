namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an unbound coupon is used against when an order is paid with a coupon alone; the same
    /// ranges, with the same numbers, as CouponRange.
    /// </summary>
    public enum CouponUnbindedRange : byte
    {
        All = 0,
        OrderPayment = 1,
        CN2CN = 2,
        PurchaseFee = 3,
        CN2C = 9,
        CNInner = 12
    }
}
