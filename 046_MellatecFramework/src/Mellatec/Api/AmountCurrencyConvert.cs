using System;

namespace Mellatec.Api
{
    /// <summary>
    /// Rounds amounts to what a currency can book: two decimals, none for the currencies without
    /// a minor unit that the sites use (KHR, IDR, VND, LAK). Goods values are kept at two decimals
    /// in any currency, as the finance code books them apart from the fees.
    /// </summary>
    public static class AmountCurrencyConvert
    {
        /// <summary>
        /// A fee or freight amount rounded (half away from zero) to the currency's decimals.
        /// </summary>
        public static decimal UnitPrice(decimal amount, string currency_code)
        {
            return Math.Round(amount, Decimals(currency_code), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A goods value rounded (half away from zero) to two decimals, whatever the currency.
        /// </summary>
        public static decimal UnitGoodsPrice(decimal amount, string currency_code)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        private static int Decimals(string currency_code)
        {
            switch ((currency_code ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "KHR":
                case "IDR":
                case "VND":
                case "LAK":
                    return 0;
                default:
                    return 2;
            }
        }
    }
}
