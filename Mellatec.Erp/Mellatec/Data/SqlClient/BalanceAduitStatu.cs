namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Where a top-up's audit stands (the audit's StatusId).
    /// </summary>
    public enum BalanceAduitStatu
    {
        已通过,
        未通过
    }
}
