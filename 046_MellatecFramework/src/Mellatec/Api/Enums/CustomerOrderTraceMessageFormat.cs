namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer order's trace message (CustomerOrderTraces.OrderTraceMessageFormatId, the ids of
    /// OrderTraceMessageFormats). A paid order is 12, as PayService writes it by number; the
    /// make-up payment's number is this code's own.
    /// </summary>
    public enum CustomerOrderTraceMessageFormat : long
    {
        CustomerOrderFillUpStatus = 13
    }
}
