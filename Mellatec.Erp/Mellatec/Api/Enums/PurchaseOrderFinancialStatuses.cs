namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's and its items' financial state (PurchaseFinancialStatuId, PurchaseItemFinancialStatuId) as
    /// the purchase callbacks set it: Paid is 3, the state items below which a paid callback moves on.
    /// </summary>
    public enum PurchaseOrderFinancialStatuses : byte
    {
        Paid = 3
    }
}
