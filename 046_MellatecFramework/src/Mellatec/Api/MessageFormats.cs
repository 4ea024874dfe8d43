namespace Mellatec.Api
{
    /// <summary>
    /// The message of a customer order's trace line (CustomerOrderTrace.OrderTraceMessageFormatId):
    /// the ids of trade.MessageFormats. Only the members the code names are here; the numbers are
    /// this code's own, as no code tells the table's rows.
    /// </summary>
    public enum MessageFormats : byte
    {
        PurchaseItemDeleted = 1,
        CustomerOrderCancelled = 2
    }
}
