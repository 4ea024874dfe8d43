using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A flash-delivery (same-city) order sent to the delivery service's queue when an express order is created or changed: the order, who pays, its pickup, addresses, goods and fees.
    /// </summary>
    [Serializable]
    public class CreateExpressPackageEto
    {
        public long CustomerId { get; set; }

        public string OrderNo { get; set; }

        public byte OrderTypeId { get; set; }

        public byte PaymentTypeId { get; set; }

        public string SerialNo { get; set; }

        public DateTime OrderTime { get; set; }

        public decimal? USD2KHRRate { get; set; }

        public string Remark { get; set; }

        public DateTime? ExpectedPickUpOn { get; set; }

        public DateTime? ExpectedPickUpEnd { get; set; }

        public byte PickupTypeId { get; set; }

        public CreateExpressPackageAddressEto OrderAddressEto { get; set; }

        public List<OrderItemEto> OrderItems { get; set; }

        public List<OrderFeeEto> OrderFeeEtoList { get; set; }

        public TransferEto TransferInput { get; set; }
    }
}
