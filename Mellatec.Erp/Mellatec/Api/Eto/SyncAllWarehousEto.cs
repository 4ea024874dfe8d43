using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A site (warehouse) sent to the third party on RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty (025's
    /// TemuParcelManage.TemuSyncAllWarehouse, all in one message), as dbo.GetAllWarehousesByPop reads it from the warehouses:
    /// its id, station (group) code, names, address and coordinates.
    /// </summary>
    [Serializable]
    public class SyncAllWarehousEto
    {
        public int WarehouseId { get; set; }
        public string WareGroupCode { get; set; }
        public string WareHouseCode { get; set; }
        public string WareHouseName { get; set; }
        public string WarehouseEnName { get; set; }
        public string CountryCode { get; set; }
        public string ProvinceName { get; set; }
        public string CityName { get; set; }
        public string DistrictName { get; set; }
        public string Address { get; set; }
        public string LatSize { get; set; }
        public string LngSize { get; set; }
    }
}
