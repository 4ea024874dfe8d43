namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase item's goods stand (PurchaseItem.PurchaseItemGoodsStatuId): PurchaseConfirmed,
    /// bought and waiting for the seller's parcel. No code gives the ids of these names, so they are
    /// numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseOrderItemGoodsStatus : byte
    {
        PurchaseConfirmed = 1
    }
}
