namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a purchase item's goods were signed for at the warehouse (PurchaseItem.PurchaseItemGoodsStatuId),
    /// after the goods' own states on the same scale, as 029's StorageService.7 names them (being received 3,
    /// a return asked for 4, all received 5, after PurchaseGoodsStatus's Review 1 and Ordered 2): short, over,
    /// finished. No code gives the ids; they are numbered here.
    /// </summary>
    public enum PurchasesItemSignForStatus : byte
    {
        /// <summary>Its purchase entered with the seller, the goods not yet sent (2, chosen: Ordered on the same scale).</summary>
        HasEntered = 2,
        Shortage = 6,
        SignForExceed = 7,
        FinishSignFor = 8,
        Receiving = 3,
        RequestReturned = 4,
        Received = 5
    }
}
