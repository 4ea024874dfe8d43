namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A delivery order's status (TransnationalExpressOrder.StatuId): 待付款配送 5 and 待配送 10 as 025's DeliveryExpressManage.6 moves an order waiting for delivery (10) to waiting for its freight (5), 订单取消 20 as DeliveryExpressManage.9 leaves a cancelled order's boxes free (its Statu_20; 已取消 as 027's SignCollectBox names it); 已送达 30 (delivered, 029's DealERPMessageHelper) is a plain chosen value.
    /// </summary>
    public enum TransnationalExpressOrderStatu : byte
    {
        待付款配送 = 5,
        待配送 = 10,
        订单取消 = 20,
        已取消 = 订单取消,
        已送达 = 30
    }
}
