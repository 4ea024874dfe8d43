namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order item stands in the payment (CustomerOrderItems.Status; an order's
    /// Status is the least of its items'). The numbers are this code's own, in the order
    /// PayService compares them: items between Payment and WaitingSent are the ones a payment moves
    /// on, an out-of-stock item waits for its make-up payment, and an item after Putaway is shelved.
    /// The warehouse's sign-for states (short, over, finished) lie between WaitingSent and Putaway.
    /// After Putaway the item is posted to the customer (POST, 50), its receipt confirmed
    /// (CUSTOMER_CONFIRM_RECEIPT, 60) or its payment refunded (ORIGINAL_REFUND_SUCCESS, 90; an item
    /// at or past it no longer counts in its order).
    /// </summary>
    public enum CustomerOrderItemStatus : byte
    {
        Payment = 10,
        OutOfStock = 15,
        WaitingAudited = 20,
        WaitingSent = 30,
        SignForShortage = 32,
        SignForExceed = 34,
        FinishSignFor = 36,
        Putaway = 40,
        POST = 50,
        CUSTOMER_CONFIRM_RECEIPT = 60,
        ORIGINAL_REFUND_SUCCESS = 90,
        Closed = 99
    }
}
