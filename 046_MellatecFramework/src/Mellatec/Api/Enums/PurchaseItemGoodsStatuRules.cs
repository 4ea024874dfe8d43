namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase item's goods stand (PurchaseItem.PurchaseItemGoodsStatuId) as paying a purchase
    /// order reads it: to be bought, paid and waiting to be stocked in, and 无须采购 (nothing to buy), at
    /// or above which an item needs no payment. No code gives the ids of these names, so they are
    /// numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseItemGoodsStatuRules : byte
    {
        待采购 = 1,
        待入库 = 2,
        无须采购 = 3
    }
}
