namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an express order (parcel) was entered from (ExpressOrder.PackageSourceId, the ids of
    /// dbo.PackageSources): the system, the API, the Taobao sync and its tool, a stocking order's
    /// shipment, a parcel entered by hand, unknown (an ownerless parcel), or a member's transport package
    /// (025's TransportPackageManage names it PackageSource.Member). No code gives the ids of
    /// these names, so they are numbered here; the end mile (025's EndParcelManage) takes 9 after them,
    /// an overseas stock-out (027's AbroadCollectBoxEdit) 10.
    /// </summary>
    public enum PackageSources : byte
    {
        System = 1,
        Api = 2,
        TaobaoSync = 3,
        TaoBaoPackageSyncTool = 4,
        备货发货 = 5,
        ManualAdd = 6,
        Unknown = 7,
        转运包裹 = 8,
        ChinaTransport = 8,
        Member = 8,
        EndMile = 9,

        /// <summary>
        /// A Taobao package's express order, as 027's CollectTransportBox names it: TaobaoSync.
        /// </summary>
        Taobao = TaobaoSync,
        AbroadStockOut = 10
    }
}
