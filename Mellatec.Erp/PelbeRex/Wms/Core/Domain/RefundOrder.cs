/*
 * Holds a customer's id, code and name, the decimal ShouldIncome and ShouldPayment amounts, and
 * warehouse and website ids.
 */
namespace PelbeRex.Wms.Core.Domain
{
    public class RefundOrder
    {
        public long CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public decimal ShouldIncome { get; set; }
        public decimal ShouldPayment { get; set; }
        public int WarehouseId { get; set; }
        public int WebsiteId { get; set; }
    }
}
