namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// How a parcel was stocked in (ExpressOrder.StockInModeId, the ids of dbo.StockInModes): the
    /// code names only the normal stock-in; 1 is chosen here.
    /// </summary>
    public enum StockInMode : byte
    {
        NormalStockIn = 1
    }
}
