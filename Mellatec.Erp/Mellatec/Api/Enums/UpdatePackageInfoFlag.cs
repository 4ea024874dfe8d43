namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The flag with which a purchase is claimed for a parcel (StorageService.ClaimPurchaseItemByExpressOrder):
    /// the same number carries a SignStatus (1 to 5); from PackageStockOuted on, the parcel has gone
    /// out already, so its stock-out orders and boxes are updated too. 6 is chosen here, after the
    /// sign states.
    /// </summary>
    public enum UpdatePackageInfoFlag : byte
    {
        PackageStockOuted = 6
    }
}
