namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's review status, stored as FeeTruck.FeeStatus: a new or returned fee goes to finance
    /// audit (财务审核), which approves it (审核通过); an approved fee can be taken back to audit.
    /// </summary>
    public enum FinanceFeeStatuss
    {
        新项 = 1,
        财务审核 = 2,
        审核通过 = 3,
        已退回 = 4
    }
}
