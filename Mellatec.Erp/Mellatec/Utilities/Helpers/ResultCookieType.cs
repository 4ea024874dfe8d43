namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// How HttpHelper hands back a response's cookies: as the Set-Cookie text (String) or as a
    /// CookieCollection.
    /// </summary>
    public enum ResultCookieType
    {
        String = 0,
        CookieCollection = 1
    }
}
