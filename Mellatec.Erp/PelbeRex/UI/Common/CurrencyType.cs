namespace PelbeRex.UI.Common
{
    /// <summary>
    /// Currency codes as the finance services take them (a settlement line's currency_code): USD, the US dollar that
    /// 029's AutoCalculateJALRIVIATransportBoxPrice prices in.
    /// </summary>
    public static class CurrencyType
    {
        public const string USD = "USD";
    }
}
