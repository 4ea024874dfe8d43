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

        /// <summary>A rented vehicle's order: the transfer it is charged as, the rental's terms and the route's stops.</summary>
        public TransferEto TransferInput { get; set; }

        public byte RentalAreaType { get; set; }

        public byte RentalType { get; set; }

        public Guid VehicleModelId { get; set; }

        public bool IsIncludeFuel { get; set; }

        public bool IsInsurance { get; set; }

        public int GoodsCount { get; set; }

        public decimal GoodsTotalWeight { get; set; }

        public List<OrderViaPointEto> ViaPoints { get; set; }
    }
}
