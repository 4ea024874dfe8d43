namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The purchase messages, the last part of their error codes: no such customer order is 6, as
    /// the order payment numbers it.
    /// </summary>
    public enum PurchaseResults : byte
    {
        CustomerOrderNotFound = 6
    }
}
