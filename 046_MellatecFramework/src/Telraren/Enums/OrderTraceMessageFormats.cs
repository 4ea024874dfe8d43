namespace Telraren.Enums
{
    /// <summary>
    /// A customer order's trace message (CustomerOrderTraces.OrderTraceMessageFormatId, the ids of
    /// OrderTraceMessageFormats): CustomerOrderPaid is the 12 that PayService.PayForCustomerOrder
    /// writes by number.
    /// </summary>
    public enum OrderTraceMessageFormats : long
    {
        CustomerOrderPaid = 12
    }
}
