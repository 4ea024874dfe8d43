/*
 * Carries a top-up request as plain values, keeping Amount and Currency beside OriginalAmount and
 * OriginalCurrency; nothing here converts one into the other, so whoever fills CurrencyRate must
 * keep it consistent.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's top-up request awaiting or past its audit (a BalanceAduits row).
    /// </summary>
    [Serializable]
    public class PaymentRequest
    {
        public string SerialNumber { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// ModeId, StatusId and TypeId are plain ints, and no range is checked here.
        /// </summary>
        public int ModeId { get; set; }

        public string Remark { get; set; }

        public string ImageUrl { get; set; }

        /// <summary>
        /// RequestId is a long kept apart from SerialNumber and UniqueId; the three are set
        /// independently.
        /// </summary>
        public long RequestId { get; set; }

        public decimal CurrencyRate { get; set; }

        public int StatusId { get; set; }

        public int TypeId { get; set; }

        public string Currency { get; set; }

        public decimal OriginalAmount { get; set; }

        public string OriginalCurrency { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public Guid UniqueId { get; set; }
    }
}
