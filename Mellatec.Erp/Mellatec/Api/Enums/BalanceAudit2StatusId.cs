namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a balance top-up audit stands (BalanceAduits.StatusId): Pending, which 021's PayService.WithdrawalsAndBalanceAudits names Audit, is 1,
    /// the status AddBalanceAduitFill writes; Pass and Closed are numbered here. None (0) is also the message group of
    /// a request's errors, as PayService.WithdrawalsAndBalanceAudits throws them.
    /// </summary>
    public enum BalanceAudit2StatusId : byte
    {
        None = 0,
        Pending = 1,
        Audit = Pending,
        Pass = 2,
        Closed = 3
    }
}
