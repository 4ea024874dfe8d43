namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a withdrawal request stands (WithdrawCashAudits.WithdrawCashStatuId, the ids of
    /// WithdrawCashStatus): 未审核, not yet audited. The number is this code's own.
    /// </summary>
    public enum WithdrawCashStatuses : byte
    {
        未审核 = 1
    }
}
