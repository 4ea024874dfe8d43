namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer order's trace message (CustomerOrderTraces.OrderTraceMessageFormatId), the ids of
    /// OrderTraceMessageFormats; the number is this code's own (12, a paid order, and 13 are taken).
    /// </summary>
    public enum CustomerOrderTraceMessageFormats : long
    {
        客户多张订单合并付款 = 14
    }
}
