namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The direction of a balance audit (BalanceAduits.IncomeTypeId): Credit, money coming in. The
    /// number is this code's own.
    /// </summary>
    public enum IncomeTypes : byte
    {
        Credit = 1
    }
}
