namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a customer order item was audited (CustomerOrderItem.OrderItemsAuditTypeId, the ids of
    /// dbo.OrderItemsAuditTypes): NotPurchaseIncreasePart, a part added in audit that is not bought.
    /// 024's OrderService makes its standard item with type 1, so this member is numbered 2.
    /// </summary>
    public enum OrderItemsAuditTypes : byte
    {
        NotPurchaseIncreasePart = 2
    }
}
