namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a top-up's bank journal match stands (BalanceAduits.BalanceDetailAuditStatusId, the ids
    /// of dbo.BalanceDetailAuditStatus): Closed, the transaction closed. The number is this code's own.
    /// </summary>
    public enum BalanceDetailAuditStatus : byte
    {
        Closed = 3
    }
}
