namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// What HttpHelper hands back of a response body: the text (String) or the bytes (Byte).
    /// </summary>
    public enum ResultType
    {
        String = 0,
        Byte = 1
    }
}
