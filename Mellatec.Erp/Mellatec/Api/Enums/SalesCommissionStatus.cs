namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Whether the sales commission of a customer order was paid out
    /// (CustomerOrder.SalesCommissionStatusId): NotIssued, not yet. No code gives the ids of these
    /// names, so they are numbered here, in the order a row goes through them; UnAudited (OrdersManage.CreateSplitOrders: a new order's) is NotIssued.
    /// </summary>
    public enum SalesCommissionStatus : byte
    {
        NotIssued = 1,
        UnAudited = NotIssued
    }
}
