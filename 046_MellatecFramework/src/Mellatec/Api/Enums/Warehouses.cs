namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouses that workers name (WarehouseId, the ids of dbo.Warehouses). The ownerless
    /// parcels' worker gives the British warehouse's id (5); the others, which nothing gives, are
    /// chosen here (1 the Beijing warehouse, the domestic one that transport
    /// packages leave from).
    /// </summary>
    public enum Warehouses
    {
        BJServerOne_CN = 1,
        CA美东仓 = 2,
        CA美西仓 = 3,
        BangKok = 4
    }
}
