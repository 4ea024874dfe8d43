namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A business express's status (BusinessExpress.ExpressStatuId) as 029's BoxDistributionManage names it: 待收寄 (waiting to be collected) is ExpressStatus.Pending, 已下单 (ordered) ExpressStatus.NotReceived.
    /// </summary>
    public enum ExpressStatu : byte
    {
        待收寄 = ExpressStatus.Pending,
        已下单 = ExpressStatus.NotReceived
    }
}
