namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order comes from (PurchaseOrder.PurchaseOrderSourceId, the ids of
    /// dbo.PurchaseOrderSources). 25 is a purchase for a stock-up order (ApplyForStockingOrders, whose
    /// OrderNo the purchase order holds as CustomerOrderNo), as 024's CustomerOrderStatusManager and
    /// 029's StorageService compare it; the callers name it NET, 备货单, ApplyForStockingOrder,
    /// WarehouChoose and IgnoreReturn. OceanOrder's id no code shows; 1 is chosen here.
    /// </summary>
    public enum PurchaseOrderSourceEnum : byte
    {
        OceanOrder = 1,
        NET = 25,
        备货单 = NET,
        ApplyForStockingOrder = NET,
        WarehouChoose = NET,
        IgnoreReturn = NET
    }
}
