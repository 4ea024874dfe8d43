namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A parcel's return state (ExpressOrder.ReturnPackageStatuId, the ids of dbo.ReturnPackageStatus):
    /// not returned is 1, as ReturnPackageStatus.Normal; YuanBao (the state a seller's shipment is
    /// entered with, as the purchase code writes it) is numbered here.
    /// </summary>
    public enum ReturnPackageStatuEnum : byte
    {
        Unreturned = 1,
        YuanBao = 2
    }
}
