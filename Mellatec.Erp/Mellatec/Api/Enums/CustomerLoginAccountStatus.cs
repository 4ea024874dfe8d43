namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of a customer's login account (MemberLoginAccount.CustomerLoginAccountStatusId): not yet checked (0),
    /// not yet activated (1) and active (016's CustomerRegisterManager, 2). No code tells the numbers: plain chosen values.
    /// </summary>
    public enum CustomerLoginAccountStatus : byte
    {
        Uncheck = 0,
        UnActivation = 1,
        Active = 2
    }
}
