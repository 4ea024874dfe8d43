namespace Mellatec.Api
{
    /// <summary>
    /// The dictionaries that the cache service hands out by name (dbo.Dictionaries.Code): the member orders' statuses and the
    /// box types (dbo.BoxTypes, 027's AbroadCollectBoxEdit).
    /// </summary>
    public enum Dictionaries
    {
        MemberOrderStatus,
        BoxTypes
    }
}
