namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's money stands (PurchaseFinancialStatuId,
    /// PurchaseItemFinancialStatuId): CompleteCollect, the customer paid. The number is this code's
    /// own (1 unpaid); the refund stages ReturnService sets (WaitForFinancialAudit, PurchaserFinancialAudit,
    /// WaitForPurchaserRetire) take ids after 3, which 023 gives a seller order's purchase.
    /// </summary>
    public enum PurchaseFinancial : byte
    {
        CompleteCollect = 2,
        WaitForFinancialAudit = 4,
        PurchaserFinancialAudit = 5,
        WaitForPurchaserRetire = 6
    }
}
