namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A login account's status (MemberLoginAccount.CustomerLoginAccountStatusId).
    /// </summary>
    public enum CustomerLoginAccountStatusType : byte
    {
        Active = 1
    }
}
