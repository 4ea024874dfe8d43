using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request
{
    /// <summary>The signed parameters of a customer's new delivery order of boxes (025's DeliveryExpressManage, the 2025 forms): the boxes and the pick-up window.</summary>
    [Serializable]
    public class CreateDeliveryExpressByNewRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        /// <summary>The kind of order: 1 a delivery, 2 a flash delivery, any other a pick-up.</summary>
        public int TypeId { get; set; }

        /// <summary>The delivery fee the customer pays with the order; above 0 the pay password is checked.</summary>
        public decimal AllDeliveryFee { get; set; }

        public string PayPwd { get; set; }

        public List<DeliveryExpressBox> BoxList { get; set; }

        public string ExpectStartTime { get; set; }

        public string ExpectEndTime { get; set; }

        public long? AddressId { get; set; }

        /// <summary>The warehouse the boxes go to, when not the customer's address.</summary>
        public int? WarehouseId { get; set; }

        /// <summary>Whether the boxes are carried on to a third party's warehouse.</summary>
        public bool? IsThirdParty { get; set; }

        /// <summary>The vehicle the flash delivery asks for (BusinessExpressExtend.TranToolId).</summary>
        public Guid? ToolId { get; set; }
    }
}
