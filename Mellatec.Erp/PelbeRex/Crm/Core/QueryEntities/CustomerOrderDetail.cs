/*
 * Holds one flat query row for a customer order: who placed it, its number and creation time, its
 * amounts, and the salesperson with their commission status.
 */
using System;

namespace PelbeRex.Crm.Core.QueryEntities
{
    public class CustomerOrderDetail
    {
        public string CustomerCode { get; set; }

        public long CustomerOrderId { get; set; }

        public string CustomerOrderNo { get; set; }

        /// <summary>
        /// The type is not nullable, so if this is never set it holds DateTime.MinValue.
        /// </summary>
        public DateTime CustomerOrderCreatedOn { get; set; }

        public decimal CustomerOrderAmount { get; set; }

        public decimal InternationalFreightAmount { get; set; }

        public string SalesName { get; set; }

        public string SalesCommissionStatus { get; set; }
    }
}
