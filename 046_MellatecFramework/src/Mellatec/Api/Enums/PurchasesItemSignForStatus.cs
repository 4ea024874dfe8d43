namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a purchase item's goods were signed for (PurchaseItem.PurchaseItemGoodsStatuId, the ids of
    /// dbo.PurchaseItemGoodsStatus). No code gives the ids; they are numbered here.
    /// </summary>
    public enum PurchasesItemSignForStatus : byte
    {
        Shortage = 1,
        SignForExceed = 2,
        FinishSignFor = 3
    }
}
