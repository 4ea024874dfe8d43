namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether a stock-out record has left the stock (OutOfStorageRecord.StockStatusID): NoOutOfStock,
    /// not yet. No code gives the ids of these names, so they are numbered here, in the order a row
    /// goes through them.
    /// </summary>
    public enum StockStatus : byte
    {
        NoOutOfStock = 1
    }
}
