namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// How a stock-out order's goods leave (StockOutOrder.StockOutModeId, the ids of dbo.StockOutModes;
    /// Mellatec.Api.Enums.StockOutMode is the customer's native stock-out mode, another table).
    /// 1 is the normal mode, as StorageService's print checks compare; the other ids are chosen here
    /// (Package, the ownerless parcels moved to another warehouse in one order, 4; Sort, a stocking
    /// order's goods sorted out together, 5; AlreadyStockut, a POS order already shipped, 029's DealPOSMessageHelper, 6; MutilSKU,
    /// an ERP order of several SKUs, 029's DealERPMessageHelper, 7; 商家单据, a merchant's own documents, which 027's
    /// AbroadStockOutOrder keeps out of boxing, 8). 029's DealTemuMessageHelper names the normal mode Normal.
    /// </summary>
    public enum StockOutMode : byte
    {
        NormalStockOut = 1,
        正常订单 = 1,
        Split = 2,
        SignThenOut = 3,
        Package = 4,
        Sort = 5,
        Normal = NormalStockOut,
        AlreadyStockut = 6,
        MutilSKU = 7,
        商家单据 = 8
    }
}
