namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status (BusinessExpress.ExpressStatuId) as 029's BoxDistributionManage names it: 待收寄 (waiting to be collected) is ExpressStatus.Pending, 已下单 (ordered) ExpressStatus.NotReceived.
    /// DeliveryExpressManage.9's names: ExpressStatu_待处理 as 待收寄, ExpressStatu_仓库待发货 (at the warehouse, to go out) as ExpressStatus.待派送.
    /// DeliveryExpressManage.6's (ExpressStatuDefine): 待收件 as 待收寄, 已揽件 (collected) as ExpressStatus.已收件.
    /// </summary>
    public enum ExpressStatu : byte
    {
        待收寄 = ExpressStatus.Pending,
        已下单 = ExpressStatus.NotReceived,
        ExpressStatu_待处理 = 待收寄,
        ExpressStatu_仓库待发货 = ExpressStatus.待派送,
        待收件 = 待收寄,
        已揽件 = ExpressStatus.已收件
    }
}
