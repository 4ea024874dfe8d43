namespace Mellatec.Api
{
    /// <summary>
    /// A warehouse's type (Warehouse.WarehouseTypeId) that 025's DeliveryExpressManage.TransferDelivery takes for a bonded one, whose boxes are shelved there first: 1 and 5, the types DeliveryExpressManage.HomeDelivery and .HomeDeliveryNew compare.
    /// </summary>
    public enum WarehouseTypeEnum : byte
    {
        FictitiousWarehouse = 1,
        AccrossImportWarehouse = 5,
        /// <summary>The warehouses in the UAE, whose new transfers 027's TransferLoadCar sends to warehouse 6 (40, chosen).</summary>
        阿联酋 = 40
    }
}
