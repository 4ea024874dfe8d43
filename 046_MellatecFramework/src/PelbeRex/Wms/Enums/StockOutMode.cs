namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// How a stock-out order's goods leave (StockOutOrder.StockOutModeId, the ids of dbo.StockOutModes;
    /// Mellatec.Api.Enums.StockOutMode is the customer's native stock-out mode, another table).
    /// 1 is the normal mode, as StorageService's print checks compare; the other ids are chosen here
    /// (Package, the ownerless parcels moved to another warehouse in one order, 4; Sort, a stocking
    /// order's goods sorted out together, 5).
    /// </summary>
    public enum StockOutMode : byte
    {
        NormalStockOut = 1,
        正常订单 = 1,
        Split = 2,
        SignThenOut = 3,
        Package = 4,
        Sort = 5
    }
}
