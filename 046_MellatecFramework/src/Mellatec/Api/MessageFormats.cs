namespace Mellatec.Api
{
    /// <summary>
    /// The message of a customer order's trace line (CustomerOrderTrace.OrderTraceMessageFormatId):
    /// the ids of trade.MessageFormats. Only the members the code names are here; the numbers are
    /// this code's own, as no code tells the table's rows, but for 自动分配审核 (the order handed to an
    /// audit CS by the system), which 024's OrderService.AutoAsignAuditCS writes as 3 for the same event.
    /// </summary>
    public enum MessageFormats : byte
    {
        PurchaseItemDeleted = 1,
        CustomerOrderCancelled = 2,
        自动分配审核 = 3
    }
}
