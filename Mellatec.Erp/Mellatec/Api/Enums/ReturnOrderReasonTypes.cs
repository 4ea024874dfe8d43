namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why an item is returned (CustomerOrderItem.ReturnReasonId): PurchasingInvalidReturn, the purchase failed (1,
    /// chosen: the ids of the return reasons are not in the code).
    /// </summary>
    public enum ReturnOrderReasonTypes : byte
    {
        PurchasingInvalidReturn = 1
    }
}
