namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase item's goods stand (PurchaseItem.PurchaseItemGoodsStatuId), one scale under the names its callers use.
    /// 024's OrderService.PurchasePayment pays the items to be bought (待采购), makes them paid and waiting to be stocked in (待入库), and needs no
    /// payment from 无须采购 (nothing to buy) up; 024's OrderService.TaobaoSyncAndStockOut makes parcels for the bought ones (PurchaseConfirmed) and its
    /// mail sync for the ones the seller sent (HaveSend); then how they were signed for at the warehouse, as 029's StorageService.CreatePurchaseExpressOrder
    /// names them (being received 3, a return asked for 4, all received 5, after PurchaseGoodsStatus's Review 1 and Ordered 2):
    /// short, over, finished. No code gives the ids; they are numbered here.
    /// </summary>
    public enum PurchasesItemSignForStatus : byte
    {
        待采购 = 1,
        HaveSend = 待采购,
        PurchaseConfirmed = 待采购,
        /// <summary>Its purchase entered with the seller, the goods not yet sent (2, chosen: Ordered on the same scale).</summary>
        HasEntered = 2,
        待入库 = HasEntered,
        Shortage = 6,
        SignForExceed = 7,
        FinishSignFor = 8,
        Receiving = 3,
        无须采购 = Receiving,
        RequestReturned = 4,
        Received = 5
    }
}
