namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// The kind of a warehouse (Warehouses.WarehouseTypeId, a byte); a staff user without a working
    /// warehouse counts as working in a normal one. 10 and 15 are the agents' warehouses, the two
    /// kinds 028's PublicMethod.IsOtherAgentWarehouse tests (a shipping agent's office and a
    /// drop-shipping agent's warehouse, whose collect boxes 029's CalculateCollectBoxFreightAsync
    /// charges to the agent).
    /// </summary>
    public enum WarehouseType : byte
    {
        NormalWarehouse = 1,
        ShippingAgentOffice = 10,
        VDAgentWarehouse = 15
    }
}
