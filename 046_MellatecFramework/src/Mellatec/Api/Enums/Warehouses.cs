namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouses that workers name (WarehouseId, the ids of dbo.Warehouses). The ownerless
    /// parcels' worker gives the British warehouse's id (5); the others, which nothing gives, are
    /// chosen here (1 the Beijing warehouse, the domestic one that transport
    /// packages leave from). KoHub1Office is the overseas hub, warehouse 6, where 027's transfer
    /// pages send a local move (移库) and where 029 books a container's overseas receipt when the
    /// container names no target warehouse. XJBKK is the Bangkok warehouse by the name 025's OrdersManage gives it (the
    /// boxes whose weight and volume an order counts).
    /// </summary>
    public enum Warehouses
    {
        BJServerOne_CN = 1,
        CA美东仓 = 2,
        CA美西仓 = 3,
        BangKok = 4,
        XJBKK = BangKok,
        KoHub1Office = 6
    }
}
