/*
 * Holds a customer's top-up as it waits for audit: the credited amount and currency, the amount
 * originally paid and its currency with a rate, the payer's account, who created and last changed
 * it, and its status.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A balance top-up awaiting its audit (a BalanceAduits row).
    /// </summary>
    [Serializable]
    public class BalanceAduitRequest
    {
        public string DealNumber { get; set; }

        public long CustomerId { get; set; }

        public string CustomerName { get; set; }

        public decimal Income { get; set; }

        /// <summary>
        /// IncomeTypeId always has a value, while IncomeModeId beside it may be null.
        /// </summary>
        public byte IncomeTypeId { get; set; }

        public string AccountNo { get; set; }

        public string AccountName { get; set; }

        public byte? IncomeModeId { get; set; }

        /// <summary>
        /// Non-nullable, so a top-up with no rate set reads 0 here.
        /// </summary>
        public decimal ExchangeRate { get; set; }

        public string CurrencyCode { get; set; }

        public decimal OriginalAmount { get; set; }

        public string OriginalCurrencyCode { get; set; }

        /// <summary>
        /// A plain order number string, kept apart from DealNumber.
        /// </summary>
        public string OrderNo { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public byte StatusId { get; set; }

        public DateTime ModifiedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public string Link { get; set; }

        public string Remark { get; set; }

        public Guid UniqueId { get; set; }
    }
}
