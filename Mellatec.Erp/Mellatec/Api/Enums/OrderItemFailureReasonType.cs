namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why an order item failed (CustomerOrderItem.FailureReasonTypeID): the purchase failed, or the supplier could
    /// not supply it (1 and 2, chosen).
    /// </summary>
    public enum OrderItemFailureReasonType : byte
    {
        PurchaseFail = 1,
        SupplyFailOfPurchase = 2
    }
}
