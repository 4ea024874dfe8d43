namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a stock-out notice is for (StockOutNotice.NoticeTypeId): saleOutStorage, goods sold out of
    /// the stock. No code gives the ids of these names, so they are numbered here, in the order a row
    /// goes through them.
    /// </summary>
    public enum NoticeTypes : byte
    {
        saleOutStorage = 1
    }
}
