namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase item's goods stand (PurchaseItem.PurchaseItemGoodsStatuId), on the scale of
    /// PurchaseGoodsStatus (Review 1, Ordered 2): being received (3), a return asked for (4), all
    /// received (5); the warehouse's sign-for states (PurchasesItemSignForStatus) come after. An item
    /// received, or past RequestReturned, counts as arrived (StorageService.SaveExpressOrder).
    /// </summary>
    public enum PurchaseItemGoodsStatuEnum : byte
    {
        /// <summary>Its purchase entered with the seller, the goods not yet sent (2, chosen: Ordered on the same scale).</summary>
        HasEntered = 2,
        Receiving = 3,
        RequestReturned = 4,
        Received = 5
    }
}
