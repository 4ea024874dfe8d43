namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether the warehouse knows a parcel's owner (ExpressOrder.OwnerStatuId, the ids of
    /// dbo.OwnerStatus). No code gives the ids; they are numbered here.
    /// </summary>
    public enum WarehousePackageStatus : byte
    {
        Owner = 1,
        Ownerless = 2
    }
}
