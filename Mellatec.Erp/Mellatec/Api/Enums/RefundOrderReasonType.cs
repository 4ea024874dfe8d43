namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why an order's goods are bought again (RepurchaseOrder.ReasonTypeID): SellerBuyButFailure, the seller's
    /// purchase failed (024's CancelThePurchasePriceCustomerOrderWorker, after a make-up payment left unpaid).
    /// Nothing here tells the id: 1 is chosen.
    /// </summary>
    public enum RefundOrderReasonType : byte
    {
        SellerBuyButFailure = 1
    }
}
