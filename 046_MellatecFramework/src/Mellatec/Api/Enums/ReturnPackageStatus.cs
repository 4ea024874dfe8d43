namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A parcel's return state (ExpressOrder.ReturnPackageStatuId, the ids of dbo.ReturnPackageStatus):
    /// the code names only Normal, a parcel not returned; 1 is chosen here.
    /// </summary>
    public enum ReturnPackageStatus : byte
    {
        Normal = 1,
        No_Return = Normal
    }
}
