/*
 * One row of a return order list: the return and customer order numbers, the goods with their link
 * and Guid, the audit name and the amount.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A line of a customer's return order list.
    /// </summary>
    [Serializable]
    public class CustomerReturnOrder
    {
        public string ReturnOrderNo { get; set; }

        public string CustomerOrderNo { get; set; }

        public DateTime CreatedOn { get; set; }

        public string GoodsName { get; set; }

        public string GoodsUrl { get; set; }

        public Guid GoodsUniqueId { get; set; }

        public string ReturnOrderAuditName { get; set; }

        /// <summary>
        /// No currency field comes with this amount.
        /// </summary>
        public decimal Amount { get; set; }
    }
}
