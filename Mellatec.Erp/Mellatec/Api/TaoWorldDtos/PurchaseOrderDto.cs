using System.Collections.Generic;

namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// A purchase order on the marketplace as placed, paid, cancelled or queried; amounts in yuan.
    /// </summary>
    public class PurchaseOrderDto
    {
        public long? PurchaseOrderId { get; set; }

        public string OrderId { get; set; }

        public string Status { get; set; }

        public string Currency { get; set; }

        public double? ActualAmount { get; set; }

        public double? PaidAmount { get; set; }

        public double? DomesticShippingFee { get; set; }

        public string Remark { get; set; }

        public List<PurchaseOrderLineDto> Lines { get; set; }

        public List<PurchaseOrderPackageDto> Packages { get; set; }

        public string Message { get; set; }

        public string Code { get; set; }
    }
}
