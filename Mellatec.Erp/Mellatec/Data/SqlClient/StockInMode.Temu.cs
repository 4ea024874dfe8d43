namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The stock-in mode 029's DealTemuMessageHelper names (ExpressOrder.StockInModeId): PackagesReceive 3 is a plain chosen value (the ids of dbo.StockInModes are not in the code).
    /// </summary>
    public partial class StockInMode
    {
        public const byte PackagesReceive = 3;
    }
}
