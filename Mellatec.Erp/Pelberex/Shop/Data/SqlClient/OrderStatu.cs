namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// A seller order's status (Orders.OrderStatusId, OrderOperationRecords.StatuId): ConfirmReceipt is 15, the
    /// item status OrdersManage.ConfirmReceipt sets on the seller's items.
    /// </summary>
    public enum OrderStatu : byte
    {
        ConfirmReceipt = 15
    }
}
