/*
 * Describes one line of a purchase order. Every number is nullable, LineId included, so null means
 * not given. Amounts are doubles, not decimals, and the fields are kept separately, with nothing
 * here deriving one amount from another.
 */
namespace Mellatec.Api.TaoWorldDtos
{
    public class PurchaseOrderLineDto
    {
        public long? LineId { get; set; }

        public string OriginalOrderId { get; set; }

        public string OriginalSubOrderId { get; set; }

        public string ProductId { get; set; }

        public string SkuId { get; set; }

        public string Title { get; set; }

        public long? Qty { get; set; }

        public double? Price { get; set; }

        public double? PaidAmount { get; set; }

        public double? PlannedAmount { get; set; }

        public double? DomesticShippingFee { get; set; }

        public string StatusText { get; set; }
    }
}
