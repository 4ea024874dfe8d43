namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's type (PurchaseOrders.PurchaseOrderTypeId), stored as a tinyint. Only the
    /// members the built code names are here; their numbers are this code's own (SellBack, a
    /// customer order's purchase, is NoSourceGoods as the order payment names it).
    /// </summary>
    public enum PurchaseOrderTypes : byte
    {
        ShopCooperation = 1,
        SellBack = 2,
        NoSourceGoods = SellBack
    }
}
