namespace Mellatec.Api
{
    /// <summary>
    /// A delivery order's package type (TransnationalExpressOrder.PackageTypeId) as DeliveryExpressManage.SelfPickUp gives it from the box's freight type: 1 for a box of freight type 1, 10 for one of type 40, 5 for the others. DeliveryExpressManage.TransferDelivery (TransportationPackagePaymentEnum) names them Admin, Both and Postage.
    /// </summary>
    public enum PelbeRexPackageTypeList : byte
    {
        perpignanpackag = 1,
        common = 5,
        netherland = 10,
        Admin = perpignanpackag,
        Postage = common,
        Both = netherland
    }
}
