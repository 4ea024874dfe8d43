namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a purchase item's goods were signed for at the warehouse (PurchaseItem.PurchaseItemGoodsStatuId),
    /// after PurchaseItemGoodsStatuEnum.Received (5) on the same scale: short, over, finished. No code
    /// gives the ids; they are numbered here.
    /// </summary>
    public enum PurchasesItemSignForStatus : byte
    {
        Shortage = 6,
        SignForExceed = 7,
        FinishSignFor = 8
    }
}
