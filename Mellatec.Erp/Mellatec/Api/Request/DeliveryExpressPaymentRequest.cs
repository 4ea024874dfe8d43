using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>The signed parameters of paying delivery orders' freight (026's DeliveryServerFreightController): the orders, the invoicing warehouse and the pay password.</summary>
    [Serializable]
    public class DeliveryExpressPaymentRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string PayPwd { get; set; }

        public int WarehouseId { get; set; }

        public List<long> DeliveryIds { get; set; }
    }
}
