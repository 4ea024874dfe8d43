namespace Mellatec.Api.Enums
{
    /// <summary>Where an express order's parcel comes from (ExpressOrder.PackageSourceId): the end mile, a plain chosen value after PackageSources' 1 to 8.</summary>
    public enum PackageSourceEnum : byte
    {
        EndMile = 9
    }
}
