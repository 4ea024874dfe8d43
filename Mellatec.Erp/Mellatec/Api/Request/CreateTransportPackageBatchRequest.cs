/*
 * Every value outside PackageList is given once for the whole batch, so all listed packages share
 * the same warehouses, freight, delivery, source and type codes, address and company.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Several transport packages entered at once (TransportPackageBatchController's Post), each with its goods lines.
    /// </summary>
    [Serializable]
    public class CreateTransportPackageBatchRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string Password { get; set; }

        public string CountryCode { get; set; }

        public long AbroadCompanyId { get; set; }

        public int ReceiveWarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public byte SourceTypeId { get; set; }

        public byte TransportPackageTypeId { get; set; }

        /// <summary>
        /// PackageCategoryId alone is nullable, so the batch may carry no category.
        /// </summary>
        public byte? PackageCategoryId { get; set; }

        public long AddressId { get; set; }

        /// <summary>
        /// PackageList starts null, so a request without a list leaves it null rather than empty.
        /// </summary>
        public List<TransportPackageBatchItem> PackageList { get; set; }
    }
}
