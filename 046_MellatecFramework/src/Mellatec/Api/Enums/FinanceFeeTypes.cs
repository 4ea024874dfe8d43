namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's fee type (the finance table FinanceFeeTypes; FeeTruck.FeeType), stored as a tinyint. Callers pass it as a filter and write its number.
    /// </summary>
    public enum FinanceFeeTypes : byte
    {
    }
}
