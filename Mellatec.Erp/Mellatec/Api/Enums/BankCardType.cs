namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The card type of a finance account, sent as a byte to the account procedures; set in markup, no
    /// member is named in code.
    /// </summary>
    public enum BankCardType
    {
    }
}
