namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee's fee type (the finance table FinanceFeeTypes; FeeTruck.FeeType), stored as a tinyint:
    /// 采购费, a purchase fee; ExpressFreight, a parcel's domestic express freight (029's AutoPackageStockInRecordByRedis,
    /// which names the type FinanceFeeType). Callers pass it as a filter and write its number; no code gives the ids, so
    /// they are numbered here.
    /// </summary>
    public enum FinanceFeeTypes : byte
    {
        采购费 = 1,
        ExpressFreight = 2
    }
}
