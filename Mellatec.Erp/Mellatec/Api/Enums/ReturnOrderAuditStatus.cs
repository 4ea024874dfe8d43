namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A return order's audit state (ReturnOrder.ReturnOrderAuditId): the ids of table
    /// dbo.ReturnOrderAuditStatus, which no code shows; the members the services use, numbered in order.
    /// Uncommitted, a return not yet handed in, is 100, the value 024's OrderService compares with.
    /// </summary>
    public enum ReturnOrderAuditStatus : byte
    {
        Pending = 1,
        Pass = 2,
        Accepted = 3,
        NoPass = 4,
        Order_Finished = 5,
        UNAVAILABLE = 6,
        销售退采购 = 7,
        ReviewPass = Pass,
        WaitingAudit = Pending,
        Uncommitted = 100
    }
}
