namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The message of a customer order's trace line (CustomerOrderTrace.OrderTraceMessageFormatId):
    /// 自动分配审核, the order handed to an audit CS by the system, which 024's
    /// OrderService.AutoAsignAuditCS writes as 3 for the same event.
    /// </summary>
    public enum OrderTraceMessageFormatEnum : long
    {
        自动分配审核 = 3
    }
}
