namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stock-in order stands on its way out (StockInOrder.StockOutStatuId, the ids of
    /// dbo.StockOutStatus). The code gives two of the ids: 5, waiting to go out (CreateStockOutOrder
    /// takes only rows at 5, which the other names of that state feed it), and 15, gone out (the
    /// location queries leave rows at 15 out). 10, allotted to a stock-out order, is chosen here
    /// between them; 待分拨 (waiting to be allotted), which no code compares, is 1.
    /// </summary>
    public enum StockOutStatus : byte
    {
        待分拨 = 1,
        WaitStockOut = 5,
        WaitingStockOut = 5,
        WaittingOut = 5,
        ForDelivery = 5,
        质检完成 = 5,
        未出库 = 5,
        Pending = 5,
        PendingPacking = 5,
        NoStockHasOut = 5,
        InStock = 10,
        AllocationSuccess = 10,
        FinishedStockOut = 15,
        AllStockHasOut = 15,
        Delivered = 15,
        已出库 = 15,
        出库 = 15,
        HasStockOuted = 15,
        RePutOnShelf = WaitStockOut,
        HasPutOnShelf = FinishedStockOut,
        待核单出库 = WaitStockOut,
        StockOuted = 15,
        Has = 15
    }
}
