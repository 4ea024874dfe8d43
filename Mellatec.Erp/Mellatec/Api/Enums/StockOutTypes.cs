/*
 * Maps each stock-out reason to a fixed byte value from 1 to 23, with no gaps.
 */
namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why a stock-out order was made (StockOutOrder.StockOutTypeId, the ids of dbo.StockOutTypes).
    /// </summary>
    public enum StockOutTypes : byte
    {
        /// <summary>
        /// No member has the value 0, so default(StockOutTypes) names none of them, and casting an
        /// unlisted byte also yields a value outside the list.
        /// </summary>
        Other = 1,
        ReadyToStock = 2,
        ComeAndReady = 3,
        QuickSend = 4,
        ForceTrace = 5,
        InternalMove = 6,
        Housekeeping = 7,
        VIP快递 = 8,
        SetAsideTransport_stockOut = 9,
        SetAsideTransport_stockOutOnWareHouse = 10,
        LODAN_TIME_OUT_STOCK_OUT_ORDER = 11,
        HERS = 12,
        HERAboard = 13,
        HERCollection = 14,
        满72小时自动出库单 = 15,
        转运包裹 = 16,
        直接出库 = 17,
        装箱出库 = 18,
        质检编号出库 = 19,
        直接转运出库 = 20,
        转运出库 = 21,
        合单转运出库 = 22,
        订单号出库 = 23
    }
}
