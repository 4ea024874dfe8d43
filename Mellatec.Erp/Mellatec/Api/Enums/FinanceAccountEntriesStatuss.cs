namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An account entry's status (AccountEntries.AccountEntriesStatus): a new entry waits for the
    /// report (等待报表统计).
    /// </summary>
    public enum FinanceAccountEntriesStatuss
    {
        等待报表统计 = 1
    }
}
