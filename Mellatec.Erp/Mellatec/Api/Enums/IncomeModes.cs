namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How money comes into a customer's balance (BalanceDetails.IncomeModeId), stored as a
    /// tinyint. Only the members the finance services name are here; their numbers are this
    /// code's own, as no caller writes one of them as a number.
    /// </summary>
    public enum IncomeModes : byte
    {
        CashOut = 1,
        Exchange = 2,
        ManualAdj = 3,
        MarketingActivity = 4,
        ShippingOrderCancle = 5,
        TransnationalRefund = 6,
        使用优惠券充值 = 7,
        经理返利 = 8,
        销售返利 = 9,
        充值优惠券 = 10,
        TransportPackage = 11,

        /// <summary>
        /// Another transaction's income (the COD amounts settled to a customer, 025's ExpresseCodManage): a plain chosen value
        /// </summary>
        OtherTransaction = 12,

        /// <summary>
        /// 中转运费: an agent's settled boxes' fees charged to its settlement customer (027's AgentsSettlementBoxList); 13, chosen
        /// </summary>
        TransferFee = 13,

        /// <summary>
        /// 优惠券: a coupon's amount credited before it pays (027's freight charge pages), the income that 使用优惠券充值 names
        /// </summary>
        优惠券 = 使用优惠券充值,
        CouPonIncomeMoneys = 使用优惠券充值,
        /// <summary>
        /// 转账转入: money transferred in from a warehouse's settlement customer (027's TransferAccount): a plain chosen value
        /// </summary>
        ModifyWallet = 21
    }
}
