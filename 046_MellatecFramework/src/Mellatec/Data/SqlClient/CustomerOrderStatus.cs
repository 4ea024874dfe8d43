namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 客户订单状态: the status codes of a customer order and its items (CustomerOrders.Status,
    /// CustomerOrderItems.Status), as OrderStatusService.UpdateOrderStatusForRedis takes them. The
    /// named codes (客服分配订单, 等待采购提交订单 ...) come with OrderService, their first reader.
    /// Payment and Finish are the bounds PayService.PayForCustomerOrder pays between (after
    /// Payment, before Finish); their numbers are this code's own, on the scale of
    /// Mellatec.Api.Enums.CustomerOrderItemStatus, as an order's status is its items' least.
    /// </summary>
    public enum CustomerOrderStatus : byte
    {
        Payment = 10,
        Finish = 20
    }
}
