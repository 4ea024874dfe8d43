namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a purchase order's or item's money stands (PurchaseFinancialStatuId); the same
    /// numbers as PurchaseFinancial (2 paid).
    /// </summary>
    public enum PurchaseFinancialStatus : byte
    {
        Checked = 2
    }
}
