namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's goods stand (PurchaseOrder.PurchaseGoodsStatuId): Shipped by the
    /// seller. 024's Taobao sync marks an order shipped while its status is below 3, so Shipped is 3.
    /// </summary>
    public enum PurchaseOrderGoodsStatus : byte
    {
        Shipped = 3
    }
}
