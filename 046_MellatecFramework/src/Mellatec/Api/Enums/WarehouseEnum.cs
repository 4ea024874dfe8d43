namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Warehouses by id (logistics.Warehouses.WarehouseId): XJBKK, the Bangkok warehouse whose boxes an
    /// order's box weight and volume count, is 1 (chosen: the ids of the warehouses are not in the code).
    /// </summary>
    public enum WarehouseEnum : byte
    {
        XJBKK = 1
    }
}
