using System;

namespace Mellatec.Api.Domain
{
    /// <summary>The sums of the orders a customer can pay now: total, goods, freight, purchase service, insurance and VAT.</summary>
    [Serializable]
    public class OrderAmount
    {
        public decimal TotalAmount { get; set; }

        public decimal GoodsAmount { get; set; }

        public decimal FreightAmount { get; set; }

        public decimal PurchaseServiceAmount { get; set; }

        public decimal InsuranceFees { get; set; }

        public decimal VATFees { get; set; }
    }
}
