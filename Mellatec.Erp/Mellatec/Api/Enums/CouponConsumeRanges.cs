namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a coupon may pay for (Coupons.CouponConsumeRangeId, the ids of DIC.CouponConsumeRanges); 全部 (All, any part of
    /// the order) matches every range when coupons are listed by range. The ids are the ones 021's PayService records as an
    /// order's coupon range: 1 the goods (TotalProduct, Work), 2 the shop-to-shop freight (CN2THFreight, Amount), 3 the
    /// purchase service fees (Purchase, Service), 9 the brand freight (CN2CNFreight, WholesaleAmount), 12 the domestic freight
    /// (Logistics, Freight). Product (032's VoteService) is taken as the goods; the site-only, free-shipping and door-to-door
    /// coupons' ids no code gives (4 to 6, chosen). 021's PayService names the ranges of an unbound coupon paying an order
    /// alone OrderPayment, CN2CN, PurchaseFee, CN2C and CNInner.
    /// </summary>
    public enum CouponConsumeRanges
    {
        全部 = 0,
        TotalProduct = 1,
        CN2THFreight = 2,
        Purchase = 3,
        仅适用于官网 = 4,
        商品费用免邮费 = 5,
        门到门 = 6,
        CN2CNFreight = 9,
        Logistics = 12,
        All = 全部,
        Product = TotalProduct,
        Work = TotalProduct,
        Amount = CN2THFreight,
        Service = Purchase,
        WholesaleAmount = CN2CNFreight,
        Freight = Logistics,
        OrderPayment = TotalProduct,
        CN2CN = CN2THFreight,
        PurchaseFee = Purchase,
        CN2C = CN2CNFreight,
        CNInner = Logistics
    }
}
