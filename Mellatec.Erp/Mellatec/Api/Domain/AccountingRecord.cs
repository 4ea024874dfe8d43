using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One line of a customer's statement (GetCustomerAccountingRecord): what came in or went out,
    /// how, and the balance after it.
    /// </summary>
    [Serializable]
    public class AccountingRecord
    {
        public DateTime CreatedOn { get; set; }

        public string CurrencyCode { get; set; }

        public decimal Income { get; set; }

        public string IncomeMode { get; set; }

        public string OrderNo { get; set; }

        public decimal Payment { get; set; }

        public decimal Balance { get; set; }

        public string PaymentMode { get; set; }

        public string Remark { get; set; }

        public string SerialNumber { get; set; }

        public long ChargeId { get; set; }

        public bool HasDetail { get; set; }
    }
}
