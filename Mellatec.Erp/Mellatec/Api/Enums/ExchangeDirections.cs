namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The direction a rate converts in. ToDestination is 1: 025 asks for (ExchangeDirections)1
    /// where it elsewhere names ToDestination for the same RMB-to-customer-currency rate.
    /// </summary>
    public enum ExchangeDirections
    {
        ToDestination = 1,
        Common = 2,
        Default_Foreign = 3,
        Forward = 4,
        One = 5,
        PURCHASE = 6,
        ToCNY = 7,
        USD2RMB = 8,
        人民币兑换 = 9,
        入 = 10,
        正向 = 11
    }
}
