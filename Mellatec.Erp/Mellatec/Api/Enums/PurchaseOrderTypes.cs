namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A purchase order's type (PurchaseOrders.PurchaseOrderTypeId), stored as a tinyint. Only the
    /// members the built code names are here. ShopCooperation is 10, the type 021's
    /// SystemLODAToneSettlementOrder selects by number before it settles this type; SellBack's number is
    /// this code's own (a customer order's purchase, PurchaseOrderType.NoSourceGoods).
    /// </summary>
    public enum PurchaseOrderTypes : byte
    {
        ShopCooperation = 10,
        SellBack = 2,
        NoSourceGoods = SellBack
    }
}
