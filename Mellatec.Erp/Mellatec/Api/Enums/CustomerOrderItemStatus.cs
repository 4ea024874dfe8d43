namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order item stands in the payment (CustomerOrderItems.Status; an order's
    /// Status is the least of its items'). The numbers are this code's own, in the order
    /// PayService compares them: items between Payment and WaitingSent are the ones a payment moves
    /// on, an out-of-stock item waits for its make-up payment, and an item after Putaway is shelved.
    /// The warehouse's sign-for states (short, over, finished) lie between WaitingSent and Putaway.
    /// Delivery uses the numbers of 024's OrderService.ConfirmReceipt: an item at or past POST (180)
    /// is delivered and its receipt can be confirmed, CUSTOMER_CONFIRM_RECEIPT is 200; an item refunded
    /// (ORIGINAL_REFUND_SUCCESS, 190, chosen between them) or past it no longer counts.
    /// WaitDelevir, shipped by the overseas warehouse's stock-out notice and waiting for delivery (027's StockOutNoticeList),
    /// lies between Putaway and POST: 50, chosen. 024's
    /// CancelThePurchasePriceCustomerOrderWorker names an item waiting for its make-up payment Pending (the out-of-stock
    /// 15), an item blocked for a repurchase Blocking (17, chosen) and takes a chosen status above Cancel (5, chosen,
    /// below every state an item moves to) as the item's new status. Normal (OrdersManage.CreateSplitOrders: a new item) is 3, the status
    /// CreatedOrderManage gives a new item paid online.
    /// 025's purchase callbacks (OrdersManage.PurchaseCallbacks) set PurchaseOrderCreated, its purchase order placed and paid: 120, chosen, below
    /// the warehouse's 140, the order's freight type change limit 160 and delivery's 180.
    /// </summary>
    public enum CustomerOrderItemStatus : byte
    {
        Payment = 10,
        Normal = 3,
        Cancel = 5,
        OutOfStock = 15,
        Pending = 15,
        Blocking = 17,
        WaitingAudited = 20,
        WaitingSent = 30,
        SignForShortage = 32,
        SignForExceed = 34,
        FinishSignFor = 36,
        Putaway = 40,
        WaitDelevir = 50,
        POST = 180,
        ORIGINAL_REFUND_SUCCESS = 190,
        CUSTOMER_CONFIRM_RECEIPT = 200,
        Closed = 99,
        PurchaseOrderCreated = 120,

        /// <summary>
        /// A customer order and item whose goods are all in, as 027's CollectTransportBox marks the order it opens for a
        /// transfer box (its CustomerOrderProcurementGoodsStatus): FinishSignFor.
        /// </summary>
        Success = FinishSignFor
    }
}
