namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a customer balance entry (BalanceDetails.BalanceDetailTypes). Consume (1) is the
    /// plain entry that 022's SetBalanceDetail writes for every income and payment; any other kind
    /// is held money, which 022's balance query counts as frozen. Frozen is the entry that holds a
    /// withdrawal until it is paid out.
    /// </summary>
    public enum BalanceDetailTypes : byte
    {
        Consume = 1,
        Frozen = 2
    }
}
