namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stock-out order stands (StockOutOrder.InStockStatusId, the ids of dbo.InStockStatus).
    /// No code gives the id; OnTheWay, the copy made at the target warehouse of an order sent abroad,
    /// is numbered as InStockStatus numbers 发往海外.
    /// </summary>
    public enum StockOutInStockStatus : byte
    {
        OnTheWay = 11
    }
}
