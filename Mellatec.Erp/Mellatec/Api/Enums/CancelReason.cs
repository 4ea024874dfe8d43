namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why a customer order item was cancelled (CustomerOrderItem.CanceledReasonId): Other, a reason given as text
    /// (CanceledReasonField), as 024's CancelThePurchasePriceCustomerOrderWorker writes it when a make-up payment is
    /// not paid in time. Nothing here tells the id: 1 is chosen.
    /// </summary>
    public enum CancelReason
    {
        Other = 1
    }
}
