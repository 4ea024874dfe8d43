namespace Mellatec.Api
{
    /// <summary>
    /// The dictionaries that the cache service hands out by name.
    /// </summary>
    public enum Dictionaries
    {
        MemberOrderStatus
    }
}
