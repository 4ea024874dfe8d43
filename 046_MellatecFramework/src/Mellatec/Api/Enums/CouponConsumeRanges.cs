namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a coupon may pay for (Coupons.CouponConsumeRangeId); 全部 matches every range when
    /// coupons are listed by range.
    /// </summary>
    public enum CouponConsumeRanges
    {
        全部,
        仅适用于官网,
        商品费用免邮费,
        门到门,
        Product,
        TotalProduct,
        Purchase,
        Logistics,
        CN2CNFreight,
        CN2THFreight
    }
}
