namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stocking order's item stands (ApplyForStockingOrderItem.OrderStatusID, the ids of
    /// dbo.OrderApplyForStockingStatus): after the seller's shipment (1, OrderApplyForStockingStatus's
    /// 已经发货) it waits for the QC review, numbered 2 here.
    /// </summary>
    public enum ApplyStockingOrderItemStatus : byte
    {
        WaitingForReviewQc = 2
    }
}
