namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A delivery order's status (TransnationalExpressOrder.StatuId): 待付款配送 5 and 待配送 10 as 025's DeliveryExpressManage.6 moves an order waiting for delivery (10) to waiting for its freight (5), 订单取消 20 as DeliveryExpressManage.9 leaves a cancelled order's boxes free (its Statu_20); 已送达 30 (delivered, 029's DealERPMessageHelper) is a plain chosen value.
    /// </summary>
    public enum TransnationalExpressOrderStatu : byte
    {
        待付款配送 = 5,
        待配送 = 10,
        订单取消 = 20,
        已送达 = 30,

        /// <summary>
        /// A customer's transshipment: the order 027's AbroadTimeoutBoxList opens, stocked out, for the timeout boxes a
        /// customer claims (18, chosen).
        /// </summary>
        CustomerTranship = 18,

        /// <summary>
        /// The delivery order 027's OtherWare2CollectBoxList opens for collect boxes, neither stocked out nor paid (21, chosen).
        /// </summary>
        Ed = 21
    }
}
