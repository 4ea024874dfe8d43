namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// How a parcel was stocked in (ExpressOrder.StockInModeId, the ids of dbo.StockInModes): the
    /// normal stock-in, and BoxUp, the one 029's DealPOSMessageHelper sets. No code tells the numbers:
    /// 1 and 2 are chosen here.
    /// </summary>
    public enum StockInMode : byte
    {
        NormalStockIn = 1,
        BoxUp = 2
    }
}
