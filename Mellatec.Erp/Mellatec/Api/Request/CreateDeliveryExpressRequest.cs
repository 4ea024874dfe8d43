using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed parameters of a delivery order made of a customer's boxes (025's DeliveryExpressManage): the boxes and the
    /// receiving address (none: the customer picks them up).
    /// </summary>
    [Serializable]
    public class CreateDeliveryExpressRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public long? AddressId { get; set; }

        public List<TransportBox> BoxList { get; set; }

        /// <summary>The kind of delivery: 1 delivered, SupportAreaType.BranchSelf picked up at the branch.</summary>
        public int TypeId { get; set; }

        /// <summary>The delivery fee the customer pays with the order; above 0 the pay password is checked.</summary>
        public decimal AllDeliveryFee { get; set; }

        public string PayPwd { get; set; }

        public string ExpectStartTime { get; set; }

        public string ExpectEndTime { get; set; }

        /// <summary>The warehouse the boxes go to, when not the customer's address.</summary>
        public int? WarehouseId { get; set; }

        /// <summary>Whether the boxes are carried on to a third party's warehouse.</summary>
        public bool? IsThirdParty { get; set; }
    }
}
