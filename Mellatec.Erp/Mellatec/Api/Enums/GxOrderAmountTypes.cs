namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The fee item of a balance item detail (BalanceItemDetails.FeeItem) that 027's AgentsSettlementBoxList records for each
    /// fee of an agent's settled box: its CN-TH transfer freight, its cost (BalanceItemTypes.BoxCost, the same item), its
    /// head-leg freight, its goods payment and the Chinese and Cambodian forklift fees. The others are ids no code gives:
    /// 11 to 15 here, chosen.
    /// </summary>
    public enum GxOrderAmountTypes : byte
    {
        BoxCost = BalanceItemTypes.BoxCost,
        CTWTransportationFee = 11,
        CTHTransportationFee = 12,
        CTHAmount = 13,
        BoxCTWForklifFee = 14,
        BoxCTHForklifFee = 15
    }
}
