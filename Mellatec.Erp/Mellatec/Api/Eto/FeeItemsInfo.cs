using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A fee item of a PSIFeeItemsEto: its Chinese name, amount and currency.
    /// </summary>
    [Serializable]
    public class FeeItemsInfo
    {
        public string FeeItemCnName { get; set; }

        public decimal FeeItemAmount { get; set; }

        public string FeeItemCurrencyCode { get; set; }
    }
}
