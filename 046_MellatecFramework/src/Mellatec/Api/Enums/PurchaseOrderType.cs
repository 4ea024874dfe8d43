namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's type (PurchaseOrders.PurchaseOrderTypeId), as the order payment names it;
    /// the number is this code's own.
    /// </summary>
    public enum PurchaseOrderType : byte
    {
        NoSourceGoods = 2
    }
}
