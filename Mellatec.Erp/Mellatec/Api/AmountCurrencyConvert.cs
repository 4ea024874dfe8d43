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
        public static decimal UnitPrice(this decimal amount, string currency_code)
        {
            return Math.Round(amount, Decimals(currency_code), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A goods value rounded (half away from zero) to two decimals, whatever the currency.
        /// </summary>
        public static decimal UnitGoodsPrice(this decimal amount, string currency_code)
        {
            return Math.Round(amount, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// An amount as the web site shows it: rounded as UnitPrice does in the site's default currency.
        /// </summary>
        public static decimal UnitFrontPrice(decimal amount, int website_id)
        {
            var currency = Mellatec.Data.SqlClient.DB.GetData("SELECT DefaultCurrencyCode FROM [SSO].[FrontWebsites] WHERE WebsiteId = @WebsiteId",
                Mellatec.Data.SqlClient.DB.DataBase.Erp, new System.Data.SqlClient.SqlParameter("@WebsiteId", website_id));
            return UnitPrice(amount, currency.Rows.Count == 0 ? null : currency.Rows[0][0] as string);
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
