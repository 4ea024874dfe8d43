using System;

namespace Mellatec.Api.Domain
{
    /// <summary>A customer rank's purchase service rates: of goods bought in the platform's shops and in outside shops.</summary>
    [Serializable]
    public class CustomerRankFee
    {
        public decimal ShopRate { get; set; }

        public decimal OutShopRate { get; set; }
    }
}
