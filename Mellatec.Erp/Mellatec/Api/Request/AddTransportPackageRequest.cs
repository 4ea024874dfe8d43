using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The customer's entry of parcels to forward (TransportPackageManage.CreateTransportPackage): the receiving and target warehouses, freight and delivery type, the address and the parcels.
    /// </summary>
    [Serializable]
    public class AddTransportPackageRequest
    {
        public string Language { get; set; }

        public string CountryCode { get; set; }

        public long AbroadCompanyId { get; set; }

        public int ReceiveWarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public long AddressId { get; set; }

        public List<PackageItem> PackageItemList { get; set; }
    }
}
