namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase item's payment state (PurchaseItem.PurchaseItemFinancialStatuId): 财务已审批供应商付款, the
    /// supplier's payment approved by finance. No code gives the ids of these names, so they are
    /// numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseItemFinancialStatuRules : byte
    {
        财务已审批供应商付款 = 1
    }
}
