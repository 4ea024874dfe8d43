namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order comes from (PurchaseOrder.PurchaseOrderSourceId, the ids of
    /// dbo.PurchaseOrderSources). NET is a purchase for a stock-up order (ApplyForStockingOrders,
    /// whose OrderNo the purchase order holds as CustomerOrderNo). The built code gives no id for
    /// it (023 and 024 write 5, 20 and 25 for other sources); 1 is chosen here.
    /// </summary>
    public enum PurchaseOrderSourceEnum : byte
    {
        NET = 1
    }
}
