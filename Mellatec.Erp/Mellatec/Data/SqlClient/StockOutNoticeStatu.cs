namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A stock-out notice's status (StockOutNotices.StatuId): 1, as the box sign-in writes a new notice; StockOuted, shipped
    /// (027's StockOutNoticeList), an id nothing here shows, chosen.
    /// </summary>
    public enum StockOutNoticeStatu : byte
    {
        StockOuted = 2
    }
}
