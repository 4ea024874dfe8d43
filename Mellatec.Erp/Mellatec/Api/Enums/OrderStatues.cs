namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order and its items stand (CustomerOrders.Status, CustomerOrderItems.Status)
    /// in PayForCustomerOrderByNew. The numbers are those of CustomerOrderItemStatus (10 waiting for
    /// payment, 15 out of stock, 20 waiting for the pick-up, 30 accepted); BackUp, the out-of-stock
    /// item made up, returns to accepted.
    /// </summary>
    public enum OrderStatues : byte
    {
        Reject = 10,
        MissingProduct = 15,
        AwaitPickUp = 20,
        Accept = 30,
        BackUp = 30
    }
}
