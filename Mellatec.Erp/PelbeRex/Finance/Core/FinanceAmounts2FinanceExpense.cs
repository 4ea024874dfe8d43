/*
 * Holds one entry linking an amount record to an expense. It stores customer, user and group IDs,
 * credit and debit with a currency code and rate, a cost item, text notes and audit fields; it has
 * no behaviour.
 */
using System;

namespace PelbeRex.Finance.Core
{
    public class FinanceAmounts2FinanceExpense
    {
        public Guid ID { get; set; }
        public Guid AmountId { get; set; }
        public Guid CustomerID { get; set; }
        public int UserID { get; set; }
        public Guid GroupID { get; set; }
        public decimal Credit { get; set; }
        public decimal Debit { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Rate { get; set; }
        public Guid CostItemId { get; set; }
        public string Description { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedOn { get; set; }
        public int CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public int ModifiedById { get; set; }
        public string ModifiedByName { get; set; }
    }
}
