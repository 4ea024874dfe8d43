namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A storage's duty (StoragesMapAbilities.StorageAbilityEnumValue), which decides the kind of transfer that 027's
    /// TransferMergeNew makes of what is scanned there: Dispatch (分拨, sent on to the hub), OutWarehouseTransfer (外省中转,
    /// sent to another province's warehouse), Server (the A storage that local moves go to) and TransferWarehouse (a duty
    /// no longer used: its storage is refused). Nothing here tells their ids: 1 to 4, chosen.
    /// </summary>
    public enum StorageAbilityEnum : byte
    {
        Dispatch = 1,
        OutWarehouseTransfer = 2,
        Server = 3,
        TransferWarehouse = 4,

        /// <summary>027's TransferSign (its StoragesMapAbilityEnums), which decides the same way: 分拨, 外省中转, the A storage and the retired duty.</summary>
        Distribute = Dispatch,
        ProvinceInHandOut = OutWarehouseTransfer,
        Distribute_A = Server,
        Abroad = TransferWarehouse
    }
}
