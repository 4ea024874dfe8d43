namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How an account entry is settled (AccountEntries.SettlementWay): 网银 online banking.
    /// </summary>
    public enum FinanceSettlementWays
    {
        网银 = 1
    }
}
