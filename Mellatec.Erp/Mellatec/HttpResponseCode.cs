namespace Mellatec
{
    /// <summary>
    /// The kind of an API error, the first part of its code: ERROR the 300 and WARING the 100
    /// (a locked customer) that the order payment writes by number.
    /// </summary>
    public enum HttpResponseCode : int
    {
        WARING = 100,
        ERROR = 300
    }
}
