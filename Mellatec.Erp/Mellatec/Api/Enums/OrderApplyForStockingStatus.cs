namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stocking order's item stands (ApplyForStockingOrderItem.OrderStatusID, the ids of
    /// dbo.OrderApplyForStockingStatus): 已经发货 (shipped by the seller) and, after it,
    /// WaitingForReviewQc (waiting for the QC review, as 029's StorageService.CreatePurchaseExpressOrder sets it). No code gives
    /// the numbers: 1 and 2 are chosen here.
    /// </summary>
    public enum OrderApplyForStockingStatus : byte
    {
        已经发货 = 1,
        WaitingForReviewQc = 2
    }
}
