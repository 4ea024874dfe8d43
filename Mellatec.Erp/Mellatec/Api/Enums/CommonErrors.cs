namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The errors every customer service shares, the last part of their codes.
    /// </summary>
    public enum CommonErrors
    {
        SysError = 1,
        NoName2 = 2
    }
}
