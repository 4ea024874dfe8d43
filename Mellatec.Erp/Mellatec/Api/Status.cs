namespace Mellatec.Api
{
    /// <summary>
    /// The statuses of the customer accounts' errors, the first part of their codes: an account
    /// that can't be added (300, as the login name taken, 300.176.15) and a member that can't be
    /// served (500, as the missing login account, 500.176.19); Invalid, a request that names nothing
    /// (a withdrawal's unknown id), is a 300 too.
    /// </summary>
    public enum Status : short
    {
        AccountAddFail = 300,
        MemberError = 500,
        Invalid = 300
    }
}
