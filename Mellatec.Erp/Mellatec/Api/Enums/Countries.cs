namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A country of a finance account, sent to the account procedures; set in markup, no member is
    /// named in code.
    /// </summary>
    public enum Countries
    {
    }
}
