namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Which exchange-rate table a rate is read from. Shop is 2: 025 asks for (ExchangeRateLevels)2
    /// where it elsewhere names Shop for the same RMB-to-customer-currency rate.
    /// </summary>
    public enum ExchangeRateLevels
    {
        System = 1,
        Shop = 2,
        Country = 3,
        Base = 4,
        Origin = 5,
        Five = 6,
        OlderCurrency = 7,
        TELRAREN = 8,
        TopConsider = 9,
        公司 = 10,
        系统级的汇率 = 11,
        默认 = 12
    }
}
