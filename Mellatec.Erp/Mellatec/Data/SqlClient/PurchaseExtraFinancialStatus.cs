namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The state of a purchase order's extra payment (PurchaseOrder.PurchaseExtraFinancialStatuId, the
    /// ids of dbo.PurchaseExtraFinancialStatus): 成功, done. No code gives the ids of these names, so
    /// they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseExtraFinancialStatus : byte
    {
        成功 = 1
    }
}
