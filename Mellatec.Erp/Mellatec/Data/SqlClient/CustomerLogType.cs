namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The customer log entries (CustomerLog.LogTypeID) beside CustomerLogTypeADO's: CreateOrder, the orders a customer made
    /// (OrdersManage.CreateSplitOrders). No code gives the id: 1, chosen (CustomerLogTypeADO holds 5 and 26).
    /// </summary>
    public enum CustomerLogType : byte
    {
        CreateOrder = 1
    }
}
