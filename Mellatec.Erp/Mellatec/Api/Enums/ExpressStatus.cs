namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status (BusinessExpress.ExpressStatuId, ExpressOperationTrace.ExpressStatuId), one scale under the
    /// names its callers use. 0 cancelled and 1 made (awaiting pickup) as 025's ExpressManage tests them, 3 awaiting payment and
    /// 5 received as 029's ExpressService writes them, 20 complete (ExpressManage's confirmation); the Chinese names are the ones
    /// ExpresseCodManage's report translates. No code tells the others: plain chosen values (029's message members among them,
    /// clear of the numbers ExpressService writes: 3, 5, 15, 18, 20, 30). 029's BoxDistributionManage names 1 待收寄 (waiting to be
    /// collected) and 2 已下单 (ordered); 025's EndParcelManage names 5 Stocked for a pushed FBA order; DeliveryExpressManage.FlashDelivery names 1 ExpressStatu_待处理 and 25 ExpressStatu_仓库待发货 (at the
    /// warehouse, to go out), DeliveryExpressManage.SetupServiceType names 1 待收件 and 5 已揽件 (collected).
    /// </summary>
    public enum ExpressStatus : byte
    {
        Canceled = 0,
        Pending = 1,
        NotReceived = 2,
        待支付 = 3,
        待报价 = 4,
        已收件 = 5,
        PackageDelivery = 6,
        ClientPayed = 7,
        ReceivedCash = 8,
        Delivered = 9,
        转仓中 = 10,
        HasSign = 11,
        发往分拨点 = 12,
        到达分拨点 = 13,
        发往提货点 = 14,
        到达提货点 = 16,
        到达放货点 = 17,
        客户已取货 = 19,
        已完成 = 20,
        客户拒收 = 21,
        退回货物 = 22,
        异常 = 23,
        异常待派送 = 24,
        待派送 = 25,
        已取消 = Canceled,
        待揽件 = Pending,
        配送中 = PackageDelivery,
        Created = Pending,
        Create = Pending,
        WaitReceiveOrder = Pending,
        Collectioning = Pending,
        WaitPay = 待支付,
        Signed = 已收件,
        WaitDispatch = 待派送,
        Abnormal = 异常,
        Abnormal_WaitDispatch = 异常待派送,
        Complete = 已完成,
        待收寄 = Pending,
        已下单 = NotReceived,
        Stocked = 已收件,
        ExpressStatu_待处理 = 待收寄,
        ExpressStatu_仓库待发货 = 待派送,
        待收件 = 待收寄,
        已揽件 = 已收件
    }
}
