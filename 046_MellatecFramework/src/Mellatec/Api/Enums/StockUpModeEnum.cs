namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an express order is stocked in (ExpressOrder.StockInModeId), the member 029's DealPOSMessageHelper sets. No code tells the number: BoxUp 2 is a plain chosen value (PelbeRex.Wms.Enums.StockInMode's NormalStockIn is 1).
    /// </summary>
    public enum StockUpModeEnum : byte
    {
        BoxUp = 2
    }
}
