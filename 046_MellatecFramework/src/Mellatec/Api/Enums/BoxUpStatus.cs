namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-out order's goods have been boxed (StockOutOrder.BoxUpStatuId, the ids of
    /// dbo.BoxUpStatus). The code names only the state of a new order, not yet boxed, under several
    /// names; no code gives its id, 1 is chosen here.
    /// </summary>
    public enum BoxUpStatus : byte
    {
        No = 1,
        Not = 1,
        NotBoxUp = 1,
        UnBoxUp = 1,
        UnBoxedUp = 1,
        WaitingBoxUp = 1,
        未装箱 = 1
    }
}
