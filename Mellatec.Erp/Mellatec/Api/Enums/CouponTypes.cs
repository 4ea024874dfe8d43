namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a coupon was given for (Coupons.CouponTypesId). The birthday coupons (Multiple) are
    /// found again by type 2; the points coupons' type (Integral) doubles as their code length 4.
    /// </summary>
    public enum CouponTypes
    {
        SendCoupon,
        Multiple = 2,
        Integral = 4,
        BonusVips,
        新用户注册,
        推荐用户注册,
        服务活动
    }
}
