using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The sender's and receiver's names, phones, addresses and positions of a flash-delivery order.
    /// </summary>
    [Serializable]
    public class CreateExpressPackageAddressEto
    {
        public string ShippingName { get; set; }

        public string ShippingMobile { get; set; }

        public string ShippingAddress { get; set; }

        public decimal ShippingLat { get; set; }

        public decimal ShippingLng { get; set; }

        public string ReceivingName { get; set; }

        public string ReceivingMobile { get; set; }

        public string ReceivingAddress { get; set; }

        public decimal ReceivingLat { get; set; }

        public decimal ReceivingLng { get; set; }
    }
}
