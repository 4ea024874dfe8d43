/*
 * Plain data record for one customer order; the total, not-total and income amounts may be null,
 * but the paid amount may not.
 */
using System;

namespace PelbeRex.Finance.Core
{
    public class CustomerOrder
    {
        public long OrderId { get; set; }
        public string CustomerCode { get; set; }
        public string OrderNO { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal? NotTotalAmount { get; set; }
        public String CnName { get; set; }
        public decimal? Income { get; set; }
        public Guid UniqueId { get; set; }
    }
}
