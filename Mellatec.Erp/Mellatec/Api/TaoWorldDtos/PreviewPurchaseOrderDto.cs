/*
 * Splits a purchase preview into orders and the lines that cannot be ordered, each of the latter
 * with an ErrorMessage. Message and Code describe the call as a whole.
 */
using System.Collections.Generic;

namespace Mellatec.Api.TaoWorldDtos
{
    public class PreviewPurchaseOrderDto
    {
        public List<PurchasePreviewOrderDto> Orders { get; set; }

        public List<PurchasePreviewUnavailableOrderLineDto> UnavailableLines { get; set; }

        public string Message { get; set; }

        public string Code { get; set; }
    }
}
