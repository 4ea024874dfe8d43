namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a storage location (StorageLocation.LocationTypeId, the ids of dbo.LocationTypes)
    /// as the stock-in checks name it: Seal, the sealed-box location a finished stock-in sits in.
    /// 1 is the normal location and 10 the ownerless one (StorageService's queries); 2 is chosen here.
    /// </summary>
    public enum StorageLocationType : byte
    {
        Seal = 2
    }
}
