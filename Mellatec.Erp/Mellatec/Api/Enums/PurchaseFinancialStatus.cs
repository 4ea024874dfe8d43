namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's money stands (PurchaseFinancialStatuId, PurchaseItemFinancialStatuId):
    /// 2 paid (Checked, 买家已成功支付, the buyer's payment done, as 024's OrderService names it, and CompleteCollect,
    /// the customer paid, as 021's PayService does). The number is this code's own (1 unpaid); the refund stages
    /// ReturnService sets (WaitForFinancialAudit, PurchaserFinancialAudit, WaitForPurchaserRetire) take ids after 3,
    /// which 023 gives a seller order's purchase.
    /// </summary>
    public enum PurchaseFinancialStatus : byte
    {
        Checked = 2,
        买家已成功支付 = 2,
        CompleteCollect = 2,
        WaitForFinancialAudit = 4,
        PurchaserFinancialAudit = 5,
        WaitForPurchaserRetire = 6
    }
}
