namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// The group's own warehouses that the overseas site falls back to and tells apart by id. AbroadWarehouse is 6, the
    /// overseas warehouse that 027's AbroadConfirmReceived falls back to and leaves out of the agents' notices.
    /// </summary>
    public enum PelbeRexChildWarehouseType
    {
        AbroadWarehouse = 6
    }
}
