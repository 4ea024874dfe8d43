namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order or item stands (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId), stored
    /// as a tinyint: Review, and 已签收 (signed for at the warehouse). Only the members the built code
    /// names are here; their numbers are this code's own.
    /// </summary>
    public enum PurchaseGoodsStatus : byte
    {
        Review = 1,
        已签收 = 2
    }
}
