namespace Mellatec.Api
{
    /// <summary>
    /// The kind of a coded message, its first number.
    /// </summary>
    public enum MessageStatus
    {
        OK = 100,
        WARNING = 300,
        ERROR = 500
    }
}
