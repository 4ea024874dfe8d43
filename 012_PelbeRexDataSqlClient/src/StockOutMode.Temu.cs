namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The stock-out mode 029's DealTemuMessageHelper names (StockOutOrder.StockOutModeId): Normal 1, as PelbeRex.Wms.Enums.StockOutMode's NormalStockOut;
    /// 商家单据 (a merchant's own documents, which 027's AbroadStockOutOrder keeps out of boxing) 6, chosen.
    /// </summary>
    public partial class StockOutMode
    {
        public const byte Normal = 1;

        public const byte 商家单据 = 6;
    }
}
