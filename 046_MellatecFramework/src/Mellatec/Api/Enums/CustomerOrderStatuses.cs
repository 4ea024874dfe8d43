namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order stands (CustomerOrders.Status) for paying several orders at once:
    /// an order past 企业审核通过 (audited) and before 已挂账 (paid, on account) can be paid. The
    /// numbers are this code's own.
    /// </summary>
    public enum CustomerOrderStatuses : byte
    {
        企业审核通过 = 10,
        已挂账 = 20
    }
}
