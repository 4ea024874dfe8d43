namespace Mellatec.Api.Enums
{
    /// <summary>Where an express order's parcel comes from (ExpressOrder.PackageSourceId): the end mile and an overseas stock-out (027's AbroadCollectBoxEdit), plain chosen values after PackageSources' 1 to 8.</summary>
    public enum PackageSourceEnum : byte
    {
        EndMile = 9,
        AbroadStockOut = 10
    }
}
