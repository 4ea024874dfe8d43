/*
 * Carries a full new express order: customer and source, mode and pickup method, origin and target
 * by warehouse or city, sender and receiver with their coordinate strings, freight, express and
 * pay types, weight and money amounts, package count and goods name, images, vehicle choice and
 * rate, an expected pickup window, and a flag for storing it as a default template. The many
 * nullable fields let one shape serve several modes, with each mode filling only the fields it
 * uses. The class itself only stores values and does no checking.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A customer's new express order (signed by the calling site): where it goes from and to (warehouses, or positions for a flash delivery), the parties, the goods and amounts, how it is picked up and paid.
    /// </summary>
    [Serializable]
    public class CreateExpressOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public long CustomerId { get; set; }

        public string CustomerName { get; set; }

        public byte PackageSourceId { get; set; }

        public int SourceId { get; set; }

        public byte ExpressModeId { get; set; }

        public byte? PickMethondId { get; set; }

        /// <summary>
        /// Nullable here, unlike CreateExpressOrderByNewRequest, so an order that is placed by city
        /// or coordinates can leave both warehouses empty.
        /// </summary>
        public int? WarehouseId { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string TargetCityId { get; set; }

        public string SendName { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        /// <summary>
        /// Coordinates are kept as strings; nothing here parses them or checks their range.
        /// </summary>
        public string SendLatSize { get; set; }

        public string SendLngSize { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverLatSize { get; set; }

        public string ReceiverLngSize { get; set; }

        public string AddressLabel { get; set; }

        public byte FreightTypeId { get; set; }

        public byte ExpressTypeId { get; set; }

        public int PayTypeId { get; set; }

        public decimal? Weight { get; set; }

        /// <summary>
        /// The three amounts are nullable decimals, so null and 0 mean different things to a
        /// reader.
        /// </summary>
        public decimal? GoodAmount { get; set; }

        public decimal? CodAmount { get; set; }

        public int? PackageCount { get; set; }

        public string GoodsName { get; set; }

        public string CustomerRemark { get; set; }

        public List<string> ImageList { get; set; }

        public Guid? VehicleModelId { get; set; }

        public string VehicleModelName { get; set; }

        public Guid? TranToolId { get; set; }

        public decimal? Rate { get; set; }

        /// <summary>
        /// The pickup window's start and end are kept exactly as given, without the class comparing
        /// them.
        /// </summary>
        public DateTime? ExpectPickupTime { get; set; }

        public DateTime? ExpectPickupEndTime { get; set; }

        /// <summary>
        /// Nullable, so a sender that says nothing leaves it null rather than false.
        /// </summary>
        public bool? IsSettingDefaultTemplate { get; set; }
    }
}
