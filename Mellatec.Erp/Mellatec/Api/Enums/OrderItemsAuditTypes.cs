namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a customer order item was audited (CustomerOrderItem.OrderItemsAuditTypeId, the ids of
    /// dbo.OrderItemsAuditTypes): NotPurchaseIncreasePart, a part added in audit that is not bought.
    /// 024's OrderService makes its standard item with type 1, so this member is numbered 2.
    /// Mall, an item audited by the system on its mall's data (1, the standard type, which 024's SystemAutoAuditOrdersWorker
    /// writes; 023's SyncOrderItemInfo names these ids ProductInfoSource).
    /// </summary>
    public enum OrderItemsAuditTypes : byte
    {
        Mall = 1,
        NotPurchaseIncreasePart = 2
    }
}
