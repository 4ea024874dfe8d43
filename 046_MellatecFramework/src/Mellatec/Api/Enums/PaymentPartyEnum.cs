namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which party a fee is paid to or by in the express fee messages: the client (the customer) or the company.
    /// Plain chosen values: nothing here tells them.
    /// </summary>
    public enum PaymentPartyEnum : byte
    {
        CLIENT = 1,
        GXCN = 2
    }
}
