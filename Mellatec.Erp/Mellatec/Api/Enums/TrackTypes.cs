namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a transport package's trace row records (TransportPackageTrace.TypeId, the ids of dbo.TrackTypes,
    /// which no code lists): a change of the package's freight way; a change of the package's customer code (025's
    /// UnownedPackagesManage, as its TransportPackageOperationEnum; 027's pages call it TransportPackageTraceEnums.客户代码修改).
    /// </summary>
    public enum TrackTypes : byte
    {
        ModifyFreightWay = 1,
        改包裹客户代码 = 2,
        客户代码修改 = 改包裹客户代码
    }
}
