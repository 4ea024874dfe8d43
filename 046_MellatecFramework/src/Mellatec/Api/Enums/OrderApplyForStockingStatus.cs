namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a stocking order's item stands (ApplyForStockingOrderItem.OrderStatusID, the ids of
    /// dbo.OrderApplyForStockingStatus): the code names only 已经发货 (shipped by the seller); 1 is
    /// chosen here.
    /// </summary>
    public enum OrderApplyForStockingStatus : byte
    {
        已经发货 = 1
    }
}
