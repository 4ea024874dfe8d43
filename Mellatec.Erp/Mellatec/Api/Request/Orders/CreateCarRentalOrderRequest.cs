using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// A customer's signed order of a rented vehicle: from one of its addresses to another through the stops given, the
    /// vehicle model, the area (2: across provinces) and rental type (2: by the day), fuel, insurance of the goods' value,
    /// the goods' count and weight, how it is paid and a remark (at most 500 characters).
    /// </summary>
    [Serializable]
    public class CreateCarRentalOrderRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long CustomerId { get; set; }

        public long ShippingAddressId { get; set; }

        public long ReceivingAddressId { get; set; }

        public Guid VehicleModelId { get; set; }

        public byte CarRentalAreaType { get; set; }

        public byte RentalType { get; set; }

        public bool IsIncludeFuel { get; set; }

        public bool IsInsurance { get; set; }

        public decimal? GoodAmount { get; set; }

        public int GoodsCount { get; set; }

        public decimal GoodsTotalWeight { get; set; }

        public byte PaymentTypeId { get; set; }

        public string Remark { get; set; }

        public List<CarRentalViaPoint> ViaPoints { get; set; }
    }
}
