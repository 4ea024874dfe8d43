namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A delivery order's status (TransnationalExpressOrder.StatuId): 待付款配送 5 and 待配送 10 as 025's DeliveryExpressManage.6 moves an order waiting for delivery (10) to waiting for its freight (5), 订单取消 20 as DeliveryExpressManage.9 leaves a cancelled order's boxes free (its Statu_20); 已送达 30 (delivered, 029's DealERPMessageHelper) is a plain chosen value. The English names are DeliveryExpressManage's (.7 DeliveryStatus, .Write TransNationalOrderState): FreightNotPay and WaitForPay 5, Delivery and WaitForStockOut 10, Complete 20 (.8 TransnationalOrderStatus: BeConfirmFreight 5, MyOrders 10, TheWarehouse 20, and NotReceived 0, the status .7 gives an order of a box not yet received; .4 TransportExpressStatu: WaitPay and WaitPayFreight 5, WaitPack 10, Cancel 20; .7 leaves the boxes of a Complete order free as .2 and .9 do those of status 20).
    /// </summary>
    public enum TransnationalExpressOrderStatu : byte
    {
        待付款配送 = 5,
        待配送 = 10,
        订单取消 = 20,
        已送达 = 30,
        FreightNotPay = 待付款配送,
        WaitForPay = 待付款配送,
        Delivery = 待配送,
        WaitForStockOut = 待配送,
        Complete = 订单取消,
        WaitPay = 待付款配送,
        WaitPayFreight = 待付款配送,
        WaitPack = 待配送,
        Cancel = 订单取消,
        Statu_20 = 订单取消,
        TheWarehouse = 订单取消,
        MyOrders = 待配送,
        BeConfirmFreight = 待付款配送,
        NotReceived = 0
    }
}
