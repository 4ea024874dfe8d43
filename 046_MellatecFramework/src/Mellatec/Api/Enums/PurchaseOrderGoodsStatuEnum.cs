namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's goods stand (PurchaseOrder.PurchaseGoodsStatuId), on the scale of
    /// PurchaseGoodsStatus and PurchaseItemGoodsStatuEnum: being sent (3, some items still on the
    /// way), all sent (5).
    /// </summary>
    public enum PurchaseOrderGoodsStatuEnum : byte
    {
        Sending = 3,
        Send = 5
    }
}
