namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The range of a finance account, sent as a byte to the account procedure; set in markup, no
    /// member is named in code.
    /// </summary>
    public enum FinanceAccountRange
    {
    }
}
