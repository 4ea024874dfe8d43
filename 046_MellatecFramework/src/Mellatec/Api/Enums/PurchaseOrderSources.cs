namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order came from (PurchaseOrder.PurchaseOrderSourceId): 采购备货, a stocking order
    /// (ApplyForStockingOrders) rather than a customer order. No code gives the ids of these names, so
    /// they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseOrderSources : byte
    {
        采购备货 = 1
    }
}
