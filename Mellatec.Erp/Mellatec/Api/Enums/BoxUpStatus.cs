namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-out order's goods have been boxed (StockOutOrder.BoxUpStatuId, the ids of
    /// dbo.BoxUpStatus). The code names only the state of a new order, not yet boxed, under several
    /// names; no code gives its id, 1 is chosen here.
    /// HasUp 2 (boxed up, as 029's DealPOSMessageHelper sets it) is a plain chosen value.
    /// CreateTransportPackage 3 (boxed straight into a transport package, 029's DealTemuMessageHelper) is a plain chosen value.
    /// </summary>
    public enum BoxUpStatus : byte
    {
        No = 1,
        Not = 1,
        NotBoxUp = 1,
        UnBoxUp = 1,
        UnBoxedUp = 1,
        WaitingBoxUp = 1,
        未装箱 = 1,
        HasUp = 2,
        CreateTransportPackage = 3
    }
}
