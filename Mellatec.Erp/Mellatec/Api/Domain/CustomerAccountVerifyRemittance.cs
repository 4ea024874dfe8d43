using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's bank account verification remittance (a row of the finance table
    /// CustomerAccountVerifyRemittance): the small amount remitted to the account to verify it.
    /// </summary>
    [Serializable]
    public class CustomerAccountVerifyRemittance
    {
        public Guid VerifyID { get; set; }

        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        public long BankId { get; set; }

        public string BankName { get; set; }

        public decimal VerifyAmount { get; set; }

        public DateTime? RemittancesOn { get; set; }

        public string WaterOrderNo { get; set; }

        public string Operator { get; set; }

        public byte RemittancesStatuId { get; set; }

        public string Remark { get; set; }
    }
}
