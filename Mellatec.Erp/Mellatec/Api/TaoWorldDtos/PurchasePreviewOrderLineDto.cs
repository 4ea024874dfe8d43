/*
 * Describes one line in a purchase preview. OrderItemId and EstimateAmount are not nullable and
 * read 0 when unset, unlike the nullable Qty, Price and DomesticShippingFee.
 */
namespace Mellatec.Api.TaoWorldDtos
{
    public class PurchasePreviewOrderLineDto
    {
        public long OrderItemId { get; set; }

        public string ProductId { get; set; }

        public string SkuId { get; set; }

        public string Title { get; set; }

        public long? Qty { get; set; }

        public double? Price { get; set; }

        public string Currency { get; set; }

        public double? DomesticShippingFee { get; set; }

        public double EstimateAmount { get; set; }
    }
}
