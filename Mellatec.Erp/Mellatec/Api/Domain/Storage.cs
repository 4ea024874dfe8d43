using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A storage area of a warehouse; WareStorage is the caption that names both. 028's
    /// PublicMethod.GetDistributionWarehouse fills it from dbo.GetAdminUserWarehouseStorages (the
    /// ids as the ERP model's Int64 StorageId and SortOrder), with the warehouse's and the default
    /// website's names.
    /// </summary>
    [Serializable]
    public class Storage
    {
        public Guid UniqueId { get; set; }

        public long StorageId { get; set; }

        public string StorageName { get; set; }

        public string StorageCode { get; set; }

        public string WareStorage { get; set; }

        public long WareHouseId { get; set; }

        public string WarehouseName { get; set; }

        public long SortOrder { get; set; }

        public int? WebsiteId { get; set; }

        public string WebsiteName { get; set; }
    }
}
