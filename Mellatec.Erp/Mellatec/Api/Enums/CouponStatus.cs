namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a coupon stands (Coupons.CouponStatusId): created, given out (已开放), used (已使用) ...
    /// </summary>
    public enum CouponStatus
    {
        未读取,
        已开放,
        已使用,
        已延期,
        网站优惠,
        NoBind,
        Actived
    }
}
