namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of a customer's login account (MemberLoginAccount.CustomerLoginAccountStatusId).
    /// </summary>
    public enum CustomerLoginAccountStatus : byte
    {
        Uncheck = 0,
        UnActivation = 1
    }
}
