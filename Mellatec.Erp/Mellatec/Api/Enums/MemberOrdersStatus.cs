namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer order or its item stands (CustomerOrder.Status and CustomerOrderItem.Status,
    /// the ids of dbo.MemberOrdersStatus) as the warehouse moves it when a seller's parcel is entered:
    /// ordered, waiting to be bought, shipped by the seller, waiting for QC review, goods waiting to
    /// be sent on, being delivered. No code gives the ids; they are numbered here in that order.
    /// An item's goods waiting to be bought once its purchase order is paid are WaitingForBuy (one name a value: OrderService names a status in its errors); AlReadyIntoWareHoure, the goods in the warehouse waiting to be sent, is 8, the status the order list names 待发货.
    /// </summary>
    public enum MemberOrdersStatus : byte
    {
        已下单 = 1,
        WaitingForBuy = 2,
        卖家已发货 = 3,
        WaitingForReviewQC = 4,
        商品待组织发货 = 5,
        BeingDelivered = 6,
        AlReadyIntoWareHoure = 8
    }
}
