namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Cross-border freight types by name (TransportPackage.TransnationalFreightTypeId, the ids of
    /// dic.TransnationalFreightTypes): the two whose packages carry a package category, 4 (which the
    /// transport-package code requires a category for) and 3, as TransportPackageManage tests them by number; OutOfSourceYBuy, the
    /// orders bought off the purchasing site (site 2) that OrdersManage.3 numbers with LT, LT's id 1.
    /// </summary>
    public enum TransnationalFreightTypes : byte
    {
        OutOfSourceYBuy = 1,
        全球吖件 = 3,
        包裹件 = 4
    }
}
