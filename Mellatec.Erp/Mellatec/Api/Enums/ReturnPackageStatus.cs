namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A parcel's return state (ExpressOrder.ReturnPackageStatuId, the ids of dbo.ReturnPackageStatus):
    /// Normal (Unreturned, as 029's DealPOSMessageHelper names it), a parcel not returned, is 1, chosen here; YuanBao (the
    /// state a seller's shipment is entered with, as the purchase code writes it) is numbered 2 here.
    /// </summary>
    public enum ReturnPackageStatus : byte
    {
        Normal = 1,
        No_Return = Normal,
        Unreturned = Normal,
        YuanBao = 2
    }
}
