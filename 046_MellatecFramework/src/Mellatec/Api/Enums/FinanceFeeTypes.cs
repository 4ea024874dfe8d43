namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's fee type (the finance table FinanceFeeTypes; FeeTruck.FeeType), stored as a tinyint:
    /// 采购费, a purchase fee. Callers pass it as a filter and write its number; no code gives the ids, so
    /// it is numbered here.
    /// </summary>
    public enum FinanceFeeTypes : byte
    {
        采购费 = 1
    }
}
