namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order stands (CustomerOrder.Status) when it is made from a transport package:
    /// InTransit, on its way, the state Data.SqlClient.CustomerOrderStatus calls 已出库, with the number
    /// given there (no code gives the ids).
    /// </summary>
    public enum MallOrderStatus : byte
    {
        InTransit = 13
    }
}
