namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a failed order item waits for (CustomerOrderItem.WaitingType; null when it waits for nothing): the
    /// customer's choice after the purchase failed (1), or the goods to come back for a return (2) (chosen).
    /// </summary>
    public enum OrderWaitingType : byte
    {
        PurchaseFail = 1,
        WaitingReturnGoods = 2
    }
}
