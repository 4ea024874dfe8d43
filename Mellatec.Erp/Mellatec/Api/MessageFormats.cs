namespace Mellatec.Api
{
    /// <summary>
    /// The message of a customer order's trace line (CustomerOrderTrace.OrderTraceMessageFormatId):
    /// the ids of trade.MessageFormats. Only the members the code names are here; the numbers are
    /// this code's own, as no code tells the table's rows, but for 自动分配审核 (the order handed to an
    /// audit CS by the system), which 024's OrderService.AutoAsignAuditCS writes as 3 for the same event,
    /// and a paid order (CustomerOrderPaid), 12 as PayService writes it by number. PayService's make-up payment
    /// (CustomerOrderFillUpStatus) and several orders paid together (客户多张订单合并付款) follow it.
    /// </summary>
    public enum MessageFormats : byte
    {
        PurchaseItemDeleted = 1,
        CustomerOrderCancelled = 2,
        自动分配审核 = 3,
        CustomerOrderPaid = 12,
        CustomerOrderFillUpStatus = 13,
        客户多张订单合并付款 = 14
    }
}
