using System.Collections.Generic;

namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// One shop's order in a preview: its lines, domestic freight and estimated total.
    /// </summary>
    public class PurchasePreviewOrderDto
    {
        public string Currency { get; set; }

        public double? DomesticShippingFee { get; set; }

        public double? EstimateAmount { get; set; }

        public List<PurchasePreviewOrderLineDto> Lines { get; set; }
    }
}
