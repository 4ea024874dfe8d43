namespace Mellatec.Api.Enums
{
    /// <summary>
    /// An express order item's status as the purchase callbacks write it (ExpressOrderItems): PurchaseOrderCreated,
    /// its purchase placed, is 2 (chosen, after ExpressOrderItemStatus's NoArrived 1).
    /// </summary>
    public enum ExpressOrderItemStatuses : byte
    {
        PurchaseOrderCreated = 2
    }
}
