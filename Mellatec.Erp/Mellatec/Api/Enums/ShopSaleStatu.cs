namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The state of an after-sale order (AfterSaleOrders.StatuId, the ids of the after-sale states). 025's
    /// SaleServiceManage relies on 1 for an order not yet reviewed (the state a new one takes, the only one that
    /// may be voided), 5 and 6 for waiting for and after the customer's parcel back, and 20 for cancelled (an item
    /// of a cancelled one may be asked for again; 取消 as 025's OrdersManage.ListsAndReturns names it); the others have no number in the code
    /// and are placed between.
    /// </summary>
    public enum ShopSaleStatu : byte
    {
        待系统确认 = 1,
        待确认取消订单 = 2,
        退款关闭 = 10,
        介入处理中 = 11,
        已取消 = 20,
        取消 = 已取消
    }
}
