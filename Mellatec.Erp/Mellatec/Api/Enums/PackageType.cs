namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of parcel 029's sign-in worker (AutoPackageSignRecordByRedis) makes an express order for,
    /// which it passes to the storage services' order creation: a parcel of its own (Normal, 1, the number
    /// ExpressService passes in the same place) or a customer's transport package (2, chosen here); Delivery (3, chosen
    /// here) the kind of package ExpressManage.UpdateExpressOrder's cloud-printing order names.
    /// </summary>
    public enum PackageType : byte
    {
        Normal = 1,
        TransportPackage = 2,
        Delivery = 3
    }
}
