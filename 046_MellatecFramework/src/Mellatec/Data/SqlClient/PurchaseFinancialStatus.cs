namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// A purchase order's payment state (PurchaseOrder.PurchaseFinancialStatuId, the ids of
    /// dbo.PurchaseFinancialStatus): 买家已成功支付, paid by the buyer. No code gives the ids of these names,
    /// so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseFinancialStatus : byte
    {
        买家已成功支付 = 1
    }
}
