namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order comes from (PurchaseOrder.PurchaseOrderSourceId, the ids of
    /// dbo.PurchaseOrderSources). 天猫备货, a purchase for a stocking order, is 25: StorageService's
    /// SaveExpressOrder treats source 25 as the stocking purchase, and 024's
    /// OrderService.PayForPurchaseOrder names it 采购备货 (its website is its stocking order's). 023 and 024 write 5, 20 and 25,
    /// ThirdStorageService 50; OceanOrder and IgnoreReturn (whose returns are not booked), which no
    /// code gives, are numbered here apart from those.
    /// </summary>
    public enum PurchaseOrderSources : byte
    {
        天猫备货 = 25,
        采购备货 = 25,
        OceanOrder = 30,
        IgnoreReturn = 35
    }
}
