namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order comes from (PurchaseOrder.PurchaseOrderSourceId, the ids of
    /// dbo.PurchaseOrderSources). 25 is a purchase for a stocking order (ApplyForStockingOrders, whose
    /// OrderNo the purchase order holds as CustomerOrderNo): StorageService's SaveExpressOrder treats
    /// source 25 as the stocking purchase, 024's OrderService.PayForPurchaseOrder names it 采购备货 (its
    /// website is its stocking order's), 028's PublicMethod and 029's return pieces name it NET, 备货单,
    /// ApplyForStockingOrder, WarehouChoose and IgnoreReturn (ReturnService reads the stocking order of
    /// that source). 023 and 024 write 5, 20 and 25, ThirdStorageService 50; 网站 (a customer order of the
    /// web site, 024's OrderService) and OceanOrder, which no code gives, are numbered here apart from those.
    /// </summary>
    public enum PurchaseOrderSources : byte
    {
        天猫备货 = 25,
        采购备货 = 25,
        NET = 25,
        备货单 = 25,
        ApplyForStockingOrder = 25,
        WarehouChoose = 25,
        IgnoreReturn = 25,
        OceanOrder = 30,
        网站 = 1
    }
}
