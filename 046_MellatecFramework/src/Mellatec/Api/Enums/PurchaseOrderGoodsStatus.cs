namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's goods stand (PurchaseOrder.PurchaseGoodsStatuId): NotSend, not yet sent
    /// by the seller, and Shipped. 024's Taobao sync marks an order Shipped, and its mail sync sets 4
    /// for the same event, while the status is below 3; so Shipped is 4 and NotSend, the last state
    /// before it that the mail sync compares with, 2.
    /// </summary>
    public enum PurchaseOrderGoodsStatus : byte
    {
        NotSend = 2,
        Shipped = 4
    }
}
