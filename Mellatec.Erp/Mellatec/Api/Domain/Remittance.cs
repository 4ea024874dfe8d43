/*
 * Holds one remittance for an order: the customer and purchase order numbers, the paying and
 * receiving accounts as Guids, when and through which bank it went, and its operator and audit
 * fields.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A remittance made for an order: from which account to which, when, through which bank.
    /// </summary>
    [Serializable]
    public class Remittance
    {
        public Guid RemittanceId { get; set; }

        public string CustomerOrderNo { get; set; }

        public string PurchaseOrderNo { get; set; }

        public Guid PayAccount { get; set; }

        public Guid IncomeAccount { get; set; }

        public DateTime RemittanceOn { get; set; }

        public string RemittanceBank { get; set; }

        public string WaterOrderNo { get; set; }

        public string Operator { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// Last modification keeps only who made it, by id and name; unlike creation, there is no
        /// matching time field.
        /// </summary>
        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public int DeletionStateCode { get; set; }

        public Guid UniqueId { get; set; }
    }
}
