namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The warehouses that workers name (WarehouseId, the ids of dbo.Warehouses). The ownerless
    /// parcels' worker gives the British warehouse's id (5); the others, which nothing gives, are
    /// chosen here (1 the Beijing warehouse, the domestic one that transport
    /// packages leave from). KoHub1Office is the overseas hub, warehouse 6, where 027's transfer
    /// pages send a local move (移库) and where 029 books a container's overseas receipt when the
    /// container names no target warehouse. XJBKK is the Bangkok warehouse by the name 025's OrdersManage gives it (the
    /// boxes whose weight and volume an order counts). D1分销仓, the domestic distribution warehouse whose box size requests 027's
    /// TransportBoxSettingInfo reports to another staff group, is 7, chosen.
    /// </summary>
    public enum Warehouses
    {
        BJServerOne_CN = 1,
        CA美东仓 = 2,
        CA美西仓 = 3,
        BangKok = 4,
        XJBKK = BangKok,
        KoHub1Office = 6,
        D1分销仓 = 7,
        /// <summary>027's InternationalPackageBoxCollection: the Hong Kong station its direct-parcel bundles leave from, the
        /// inspection warehouse whose bundles print the next day and the European transfer warehouse: 8, 9 and 10, chosen.</summary>
        香港直营站 = 8,
        查验包仓 = 9,
        欧洲转运仓 = 10
    }
}
