using System;

namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// A parcel the seller sent for a purchase order.
    /// </summary>
    public class PurchaseOrderPackageDto
    {
        public string Company { get; set; }

        public string TrackingNumber { get; set; }

        public DateTimeOffset? CreatedTime { get; set; }

        public string Status { get; set; }
    }
}
