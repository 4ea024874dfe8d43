namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// How a stock-out order's goods leave (StockOutOrder.StockOutModeId, the ids of dbo.StockOutModes;
    /// Mellatec.Api.Enums.StockOutMode is the customer's native stock-out mode, another table).
    /// 1 is the normal mode, as StorageService's print checks compare; the other ids are chosen here.
    /// </summary>
    public enum StockOutMode : byte
    {
        NormalStockOut = 1,
        Split = 2,
        SignThenOut = 3
    }
}
