namespace PelbeRex.Wms.Enums
{
    /// <summary>
    /// The kind of a storage location (StorageLocation.LocationTypeId, the ids of dbo.LocationTypes):
    /// 1 is the normal storage location, as StorageService's location queries write it; Seal, the
    /// sealed-box location a finished stock-in sits in (StorageService.OwnerlessPackages's check), is 2, chosen here
    /// (10 is the ownerless one, as StorageService's queries write it).
    /// </summary>
    public enum LocationType : byte
    {
        Normal = 1,
        StorageLocation = 1,
        Area = 1,
        Storage = 1,
        Seal = 2
    }
}
