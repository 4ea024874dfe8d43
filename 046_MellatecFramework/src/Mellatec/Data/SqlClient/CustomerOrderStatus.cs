namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 客户订单状态: the status codes of a customer order and its items (CustomerOrders.Status,
    /// CustomerOrderItems.Status), as OrderStatusService.UpdateOrderStatusForRedis takes them. The
    /// named codes (客服分配订单, 等待采购提交订单 ...) come with OrderService, their first reader.
    /// </summary>
    public enum CustomerOrderStatus : byte
    {
    }
}
