namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status (BusinessExpress.ExpressStatuId, ExpressOperationTrace.ExpressStatuId), one
    /// scale under the names its callers use. 0 cancelled and 1 created (awaiting pickup) as ExpressManage's
    /// cancel and confirm test, 3 awaiting payment as 029's ExpressService tests, 5 received (ExpressService's
    /// arrival sign-in), 20 complete (the confirmation); the Chinese names are the ones ExpresseCodManage's report
    /// translates. The others' values are plain chosen values: nothing here tells them.
    /// </summary>
    public enum ExpressStatus : byte
    {
        已取消 = 0,
        待揽件 = 1,
        待报价 = 2,
        待支付 = 3,
        转仓中 = 4,
        已收件 = 5,
        配送中 = 6,
        发往分拨点 = 7,
        到达分拨点 = 8,
        发往提货点 = 9,
        到达提货点 = 10,
        到达放货点 = 11,
        客户已取货 = 12,
        客户拒收 = 13,
        退回货物 = 14,
        异常 = 16,
        异常待派送 = 17,
        待派送 = 19,
        已完成 = 20,
        Canceled = 已取消,
        Created = 待揽件,
        Create = 待揽件,
        WaitReceiveOrder = 待揽件,
        Collectioning = 待揽件,
        WaitPay = 待支付,
        Signed = 已收件,
        WaitDispatch = 待派送,
        Abnormal = 异常,
        Abnormal_WaitDispatch = 异常待派送,
        Complete = 已完成
    }
}
