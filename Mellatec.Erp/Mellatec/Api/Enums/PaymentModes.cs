namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How money leaves a customer's balance (BalanceDetails.PaymentModeId), stored as a tinyint.
    /// Only the members the finance services name are here; their numbers are this code's own, as
    /// no caller writes one of them as a number.
    /// </summary>
    public enum PaymentModes : byte
    {
        AliPay = 1,
        ChongZhiKuan = 2,
        ConsumptionPayment = 3,
        EWallePayment = 4,
        Exchange = 5,
        MobilePayUI = 6,
        Payment_Balance = 7,
        StoreValue = 8,
        UsedBalance = 9,
        优惠券抵扣 = 11,
        /// <summary>
        /// Coupon: a coupon, as 025's TransportBoxManage names 优惠券抵扣
        /// </summary>
        Coupon = 优惠券抵扣,
        客户账 = 12,
        订单支出 = 13,
        TransportFreight = 14,
        Other = 15,
        Abroad2Domestic = 16,

        /// <summary>
        /// 抵用券抵免: a coupon spent on a charge (027's freight charge pages), the payment that 优惠券抵扣 names
        /// </summary>
        抵用券抵免 = 优惠券抵扣,
        CouponPayTheMoney = 优惠券抵扣,

        /// <summary>
        /// Freight: a box's freight paid from the customer's balance (027's FreightDelayChargeEdit), the payment TransportFreight names
        /// </summary>
        Freight = TransportFreight,

        /// <summary>
        /// An agent's collected boxes' freight charged to its settlement customer (027's AgentsCollectBoxesList): a plain chosen value
        /// </summary>
        IntercityFreight = 17,
        /// <summary>
        /// 转账转出: money a warehouse's settlement customer transfers out to another customer (027's TransferAccount): a plain chosen value
        /// </summary>
        WithdrawCash = 21,

        /// <summary>
        /// 027's OtherWare2CollectBoxList: collect boxes' fees charged to an agent's settlement customer (CollectBoxFee) and a
        /// delivery order's freight (TransAbroad): plain chosen values
        /// </summary>
        CollectBoxFee = 22,
        TransAbroad = 23
    }
}
