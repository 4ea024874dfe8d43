namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's money stands (PurchaseFinancialStatuId); the same
    /// numbers as PurchaseFinancial (2 paid: Checked, and 买家已成功支付, the buyer's payment done, as
    /// 024's OrderService names it).
    /// </summary>
    public enum PurchaseFinancialStatus : byte
    {
        Checked = 2,
        买家已成功支付 = 2
    }
}
