using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An overseas express (delivery) order as 027's express order list shows it: the order, its customer, the express
    /// company and number, the receiver and the delegated freight.
    /// </summary>
    [Serializable]
    public class AbroadPackage
    {
        public long TransnationalId { get; set; }

        public string CustomerCode { get; set; }

        public string ExpressNo { get; set; }

        public Guid UniqueId { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string Address { get; set; }

        public string ReceiverName { get; set; }

        /// <summary>
        /// The delivery order's number (OrderNo).
        /// </summary>
        public string SerialNo { get; set; }

        public string Tel { get; set; }

        public string Mobile { get; set; }

        public decimal DelegateFreightAmount { get; set; }

        public string CreatedByName { get; set; }

        /// <summary>
        /// The customer's order numbers, comma-separated.
        /// </summary>
        public string CustomerOrderNo { get; set; }
    }
}
