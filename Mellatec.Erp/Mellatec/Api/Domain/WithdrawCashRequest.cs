/*
 * Carries one withdrawal request with its customer, bank account, amount and audit trail as plain
 * values.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's request to withdraw cash (a WithdrawCashAudits row), with its status named in
    /// the caller's language.
    /// </summary>
    [Serializable]
    public class WithdrawCashRequest
    {
        public int WebsiteId { get; set; }

        public string AuditSerialNo { get; set; }

        /// <summary>
        /// WithdrawCashStatuId is a long and WithdrawCashStatu is its text; the class sets neither
        /// from the other.
        /// </summary>
        public long WithdrawCashStatuId { get; set; }

        public string WithdrawCashStatu { get; set; }

        public long CustomerId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerCode { get; set; }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        /// <summary>
        /// Bank is a Company object that stays null until assigned, while SwiftCode and the account
        /// fields are plain text.
        /// </summary>
        public Company Bank { get; set; }

        public string SwiftCode { get; set; }

        /// <summary>
        /// Amount is in CurrencyCode, and no conversion happens here.
        /// </summary>
        public decimal Amount { get; set; }

        public string CurrencyCode { get; set; }

        public string Remark { get; set; }

        public Guid UniqueId { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
