namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The request messages, the last part of their error codes. The number is this code's own.
    /// </summary>
    public enum StatuDetails : int
    {
        WithdrawCash_RequestInvalid = 1
    }
}
