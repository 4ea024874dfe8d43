namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// One delivery order that DeliveryExpressManage makes of a customer's boxes: the boxes of one sending warehouse, package
    /// type and storage go on one order.
    /// </summary>
    public class DeliveryOrderDomin
    {
        public int WarehouseId { get; set; }
        public byte PackageTypeId { get; set; }
        public long StorageId { get; set; }
    }
}
