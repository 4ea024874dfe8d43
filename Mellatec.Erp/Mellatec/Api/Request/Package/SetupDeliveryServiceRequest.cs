using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The signed setting of a delivery service on a customer's delivery orders (026's SetupDeliveryServiceController): the
    /// orders, the service (DeliveryServiceTypeDefine), the receiving address, a warehouse or third party to carry them on to,
    /// the pick-up window, the flash delivery's vehicle, and the pay password when a fee is paid.
    /// </summary>
    [Serializable]
    public class SetupDeliveryServiceRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public byte DeliveryServiceTypeId { get; set; }

        public long? AddressId { get; set; }

        public int? WarehouseId { get; set; }

        public bool? IsThirdParty { get; set; }

        public string ExpectStartTime { get; set; }

        public string ExpectEndTime { get; set; }

        public Guid? ToolId { get; set; }

        public decimal AllDeliveryFee { get; set; }

        public string PayPwd { get; set; }

        public List<DeliverExpress> Deliverys { get; set; }
    }
}
