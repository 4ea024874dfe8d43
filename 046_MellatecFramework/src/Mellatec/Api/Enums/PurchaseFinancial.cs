namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's money stands (PurchaseFinancialStatuId,
    /// PurchaseItemFinancialStatuId): CompleteCollect, the customer paid. The number is this code's
    /// own (1 unpaid).
    /// </summary>
    public enum PurchaseFinancial : byte
    {
        CompleteCollect = 2
    }
}
