namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A stock-out order's box-up status (StockOutOrder.BoxUpStatuId, the ids of dbo.BoxUpStatus): 未集包, not boxed yet,
    /// is 1, the status AbroadStockOutOrderList lists first; 已集包 (boxed) 2 and 含有问题件 (holding a problem item) 3 are
    /// chosen.
    /// </summary>
    public enum CombineBoxData : byte
    {
        未集包 = 1,
        已集包 = 2,
        含有问题件 = 3
    }
}
