namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether the warehouse knows a parcel's owner (ExpressOrder.OwnerStatuId, the ids of
    /// dbo.OwnerStatus), as the purchase and transport-package code names it: an owned parcel taken
    /// from a Taobao purchase is 1, as WarehousePackageStatus.Owner and the transport packages' parcels
    /// (OwnerStatuId 1) are; a temporary owner (Temp) and an owner confirmed from it (In) are numbered here,
    /// and so is Distribution (5), an ownerless parcel 029's sign-in worker binds to a shop's order.
    /// None 0 (no owner yet, 029's DealTemuMessageHelper) is a plain chosen value. As 029's
    /// AutoSyncOpenPlatformByOrder names them (PackageOwnerTypes), a member's parcel announced and not yet received
    /// (会员未收货, 2, chosen) becomes a member's parcel in the warehouse not yet sent on (会员未发货, the owned 1).
    /// CustomerBelonging: a parcel that 025's
    /// EndParcelManage gives to the pushing platform's customer, owned as the Taobao parcels are (1).
    /// HasOwner, the owned parcel 029's
    /// DealPOSMessageHelper makes, is 1, and so is Owner (029's StorageService.OwnerlessPackages); Ownerless, a parcel whose owner the
    /// warehouse does not know, is 2, chosen here.
    /// </summary>
    public enum ExpressOrderOwnerStatu : byte
    {
        AcquiredFromTaobao = 1,
        会员未发货 = 1,
        会员未收货 = 2,
        Temp = 3,
        In = 4,
        Distribution = 5,
        None = 0,
        CustomerBelonging = AcquiredFromTaobao,
        HasOwner = 1,
        Owner = 1,
        Ownerless = 2
    }
}
