using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The freight and fees of an order or a return, each amount beside its currency: China
    /// domestic (CN2CN), cross-border (transnational) and abroad legs, insurance, VAT and the
    /// purchase service fee; a scheme's price by weight and by volume.
    /// </summary>
    [Serializable]
    public class Freight
    {
        public decimal CN2CNFreightAmount { get; set; }

        public string CN2CNFreightCurrencyCode { get; set; }

        public decimal TransnationalFreightAmount { get; set; }

        public string TransnationalFreightCurrencyCode { get; set; }

        public decimal AbroadFreightAmount { get; set; }

        public string AbroadFreightCurrencyCode { get; set; }

        public decimal InsuranceFees { get; set; }

        public decimal VATAmount { get; set; }

        public decimal PurchaseServiceFees { get; set; }

        public decimal WeightAmount { get; set; }

        public decimal VolumeAmount { get; set; }
    }
}
