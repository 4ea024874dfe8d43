namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// The kind of a warehouse (Warehouses.WarehouseTypeId, a byte); a staff user without a working
    /// warehouse counts as working in a normal one.
    /// </summary>
    public enum WarehouseType : byte
    {
        NormalWarehouse = 1
    }
}
