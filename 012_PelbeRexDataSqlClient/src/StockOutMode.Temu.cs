namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The stock-out mode 029's DealTemuMessageHelper names (StockOutOrder.StockOutModeId): Normal 1, as PelbeRex.Wms.Enums.StockOutMode's NormalStockOut.
    /// </summary>
    public partial class StockOutMode
    {
        public const byte Normal = 1;
    }
}
