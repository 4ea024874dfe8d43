namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A return order's state as a new return takes it (ReturnOrder.ReturnOrderStatuId and
    /// ReturnOrderAuditId): 待审核, waiting for review, is 1, as Mellatec.Api.Enums.ReturnOrderAuditStatus.Pending.
    /// </summary>
    public enum ReturnOrderState : byte
    {
        待审核 = 1
    }
}
