namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stock-out box or collect box stands (StockOutBox/StockOutCollectBox.InStockStatusId,
    /// the ids of dbo.InStockStatus). No code gives these ids; they are numbered as InStockStatus
    /// numbers the same states: Off the not-yet-received copy at the target warehouse (NotYet), On a
    /// box in stock (FinishedInStock), TransportDeliveryOut a box sent abroad (发往海外).
    /// </summary>
    public enum BoxInstockStatus : byte
    {
        Off = 1,
        On = 7,
        TransportDeliveryOut = 11
    }
}
