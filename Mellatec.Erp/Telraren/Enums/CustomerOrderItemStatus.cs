namespace Telraren.Enums
{
    /// <summary>
    /// Where a customer order item stands (CustomerOrderItems.Status) when its order is paid with
    /// a coupon alone: items after Reviewed and before Paid become Paid. The numbers are those of
    /// Mellatec.Api.Enums.CustomerOrderItemStatus (10 reviewed, waiting for payment; 30 paid,
    /// waiting to be sent).
    /// </summary>
    public enum CustomerOrderItemStatus : byte
    {
        Reviewed = 10,
        Paid = 30
    }
}
