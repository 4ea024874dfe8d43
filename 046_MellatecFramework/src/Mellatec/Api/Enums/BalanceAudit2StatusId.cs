namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a balance top-up audit stands (BalanceAduits.StatusId): Pending is Statu.Audit (1),
    /// the status AddBalanceAduitFill writes; Pass and Closed are numbered here.
    /// </summary>
    public enum BalanceAudit2StatusId : byte
    {
        Pending = 1,
        Pass = 2,
        Closed = 3
    }
}
