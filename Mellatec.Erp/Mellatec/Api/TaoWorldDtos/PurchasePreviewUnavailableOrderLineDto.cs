/*
 * Describes a preview line that cannot be bought. ErrorMessage holds the reason, and quantity and
 * price are nullable.
 */
namespace Mellatec.Api.TaoWorldDtos
{
    public class PurchasePreviewUnavailableOrderLineDto
    {
        public string ProductId { get; set; }

        public string SkuId { get; set; }

        public string Title { get; set; }

        public string ErrorMessage { get; set; }

        public long? Qty { get; set; }

        public double? Price { get; set; }
    }
}
