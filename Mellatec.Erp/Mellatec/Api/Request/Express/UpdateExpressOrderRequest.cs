/*
 * Changes an existing express order by its string ExpressId, with the same route, party, amount,
 * vehicle and pickup fields as a new order. Unlike CreateExpressOrderRequest it has no customer id
 * or name, source, package source, freight type or template flag, so these parts of an order
 * cannot be changed through it. Nullable fields let a sender leave parts out.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Changes a customer's express order (by its id) before it is collected: the same parts as a new order (signed by the calling site).
    /// </summary>
    [Serializable]
    public class UpdateExpressOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        /// <summary>
        /// A string id, not a number, so it is passed on as given.
        /// </summary>
        public string ExpressId { get; set; }

        public byte ExpressModeId { get; set; }

        public byte? PickMethondId { get; set; }

        public int? WarehouseId { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string TargetCityId { get; set; }

        public string SendName { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        public string SendLatSize { get; set; }

        public string SendLngSize { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverLatSize { get; set; }

        public string ReceiverLngSize { get; set; }

        public string AddressLabel { get; set; }

        public byte ExpressTypeId { get; set; }

        public int PayTypeId { get; set; }

        /// <summary>
        /// Weight, goods amount and cash-on-delivery amount are nullable decimals, keeping null
        /// apart from 0.
        /// </summary>
        public decimal? Weight { get; set; }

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
        /// The start and end of the pickup window are stored independently and are not compared
        /// here.
        /// </summary>
        public DateTime? ExpectPickupTime { get; set; }

        public DateTime? ExpectPickupEndTime { get; set; }
    }
}
