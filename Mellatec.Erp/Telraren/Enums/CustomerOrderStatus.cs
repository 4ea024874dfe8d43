namespace Telraren.Enums
{
    /// <summary>
    /// Where a customer order stands (CustomerOrders.Status) when it is paid with a coupon alone:
    /// after WaitingPay it can be paid, and Paid is set once it is. The numbers are those of
    /// Mellatec.Data.SqlClient.CustomerOrderStatus (10 audited, 20 paid).
    /// </summary>
    public enum CustomerOrderStatus : byte
    {
        WaitingPay = 10,
        Paid = 20
    }
}
