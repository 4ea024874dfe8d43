namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The finance services' messages, the last part of their error codes, numbered as the order
    /// payment numbers the same messages (1 no customer, 11 locked, 54 not yet payable, 55 paid).
    /// </summary>
    public enum FinanceException : byte
    {
        CustomerNotFound = 1,
        CustomerIsLock = 11,
        CustomerOrderHaveNotSubmit = 54,
        CustomerOrderPaid = 55
    }
}
