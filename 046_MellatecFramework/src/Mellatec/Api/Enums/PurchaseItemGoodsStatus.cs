namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase item's goods stand (PurchaseItem.PurchaseItemGoodsStatuId) as 024's mail
    /// sync reads it: HaveSend, sent by the seller. No code gives the id, so it is numbered here.
    /// </summary>
    public enum PurchaseItemGoodsStatus : byte
    {
        HaveSend = 1
    }
}
