namespace Mellatec.Api.Enums
{
    /// <summary>A rate's type (BaseRates.TypeId, Customer2Rate.RateTypeId), as 023's SyncOrderItemInfo reads them (it calls the BaseRates' types BaseRateTypeEnum too): RateUsdCny, a web site's insurance rate on the goods' payment (1), DdjbExchageRate, a customer's own exchange rate (2), LadderRateForOrderAmount, a web site's exchange rates by the order's amount (3; chosen: no code tells the ids).</summary>
    public enum RateType
    {
        RateUsdCny = 1,
        DdjbExchageRate = 2,
        LadderRateForOrderAmount = 3
    }
}
