using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Several goods packages entered at once (CreateTransportPackageBatchController's Post): the warehouse that receives them, the target warehouse, freight, delivery, source and package type.
    /// </summary>
    [Serializable]
    public class CreateTransportPackageBatchByNewRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string Password { get; set; }

        public int WarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public byte SourceTypeId { get; set; }

        public byte TransportPackageTypeId { get; set; }

        public List<TransportPackageBatchItem> PackageList { get; set; }
    }
}
