namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order or item stands (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId),
    /// stored as a tinyint. Only the member the built code names is here; its number is this
    /// code's own.
    /// </summary>
    public enum PurchaseGoodsStatus : byte
    {
        Review = 1
    }
}
