namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order item of a stock sale stands (CustomerOrderItem.Status) as the out-bound
    /// of 024's OrderService reads it: waiting to leave the stock, then out of it; the states
    /// Data.SqlClient.CustomerOrderStatus calls 待仓库发货 and 已出库, with the numbers given there (no code
    /// gives the ids).
    /// </summary>
    public enum OrderItemStatus : byte
    {
        WaitingStockOut = 12,
        OutOfStorage = 13
    }
}
