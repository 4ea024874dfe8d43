namespace Mellatec.Api
{
    /// <summary>
    /// The dictionaries that the cache service hands out by name (dbo.Dictionaries.Code): BoxUpStatus is a stock-out
    /// order's box-up statuses (dbo.BoxUpStatus), which 027's AbroadStockOutOrderList filters by, and the box types (dbo.BoxTypes, 027's AbroadCollectBoxEdit).
    /// </summary>
    public enum Dictionaries
    {
        MemberOrderStatus,
        BoxUpStatus,
        BoxTypes
    }
}
