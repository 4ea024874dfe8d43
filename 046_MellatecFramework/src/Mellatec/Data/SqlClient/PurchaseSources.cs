namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Where a purchase order came from (PurchaseOrder.PurchaseOrderSourceId, the ids of
    /// dbo.PurchaseOrderSources): 网站, a customer order of the web site. No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them.
    /// </summary>
    public enum PurchaseSources : byte
    {
        网站 = 1
    }
}
