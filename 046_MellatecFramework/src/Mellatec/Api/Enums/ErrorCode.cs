namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The customer accounts' errors, the last part of their codes (500.176.19: no such member).
    /// </summary>
    public enum ErrorCode : short
    {
        MemberIsNotExist = 19
    }
}
