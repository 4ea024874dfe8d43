namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order or item stands (PurchaseGoodsStatuId, PurchaseItemGoodsStatuId),
    /// stored as a tinyint. Only the members the built code names are here; their numbers are
    /// this code's own (Ordered, paid and to be ordered, is WaitingOD as the order payment names it; 已签收,
    /// signed for at the warehouse, comes after it).
    /// </summary>
    public enum PurchaseGoodsStatus : byte
    {
        Review = 1,
        Ordered = 2,
        已签收 = 3,
        WaitingOD = Ordered
    }
}
