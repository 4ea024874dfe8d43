namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A return order's audit state as the order jobs test it (ReturnOrder.ReturnOrderAuditId):
    /// Uncommitted, a return not yet handed in, is 100, the value 024's OrderService compares with.
    /// </summary>
    public enum ReturnOrderAuditTypes : byte
    {
        Uncommitted = 100
    }
}
