using System;

namespace Mellatec.Api.Domain.Finance
{
    /// <summary>
    /// One fee of a customer's day of costs, as the daily cost export lists it.
    /// </summary>
    [Serializable]
    public class TheCostOfDay
    {
        public string CustomerOrderNo { get; set; }

        public string PurchaseOrderNo { get; set; }

        public string FeeItem { get; set; }

        public string PaymentTypeName { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal Amount { get; set; }

        public string Currency { get; set; }

        public decimal ExchangeRate { get; set; }

        public string ChargeUnit { get; set; }

        public string FeeStatus { get; set; }

        public DateTime AuditOn { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
