namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's type (PurchaseOrders.PurchaseOrderTypeId), stored as a tinyint. Only the
    /// member the built code names is here; its number is this code's own.
    /// </summary>
    public enum PurchaseOrderTypes : byte
    {
        ShopCooperation = 1
    }
}
