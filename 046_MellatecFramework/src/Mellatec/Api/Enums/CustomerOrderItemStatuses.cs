namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A customer order item's status as the purchase callbacks set it (CustomerOrderItems.Status):
    /// PurchaseOrderCreated, its purchase order placed and paid, is 120 (chosen: below the warehouse's 140, the
    /// order's freight type change limit 160 and delivery's 180).
    /// </summary>
    public enum CustomerOrderItemStatuses : byte
    {
        PurchaseOrderCreated = 120
    }
}
