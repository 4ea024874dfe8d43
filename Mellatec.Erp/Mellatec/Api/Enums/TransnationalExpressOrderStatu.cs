namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A delivery order's status (TransnationalExpressOrder.StatuId): 待付款配送 5 and 待配送 10 as 025's DeliveryExpressManage.SetupServiceType moves an order waiting for delivery (10) to waiting for its freight (5), 订单取消 20 as DeliveryExpressManage.FlashDelivery leaves a cancelled order's boxes free (its Statu_20); 已送达 30 (delivered, 029's DealERPMessageHelper) is a plain chosen value. Ready
    /// is 10 too: the orders waiting to be picked, which 027's DeliveryExpressList picks (to 11, picking).
    /// A self-pickup order's states at 027's AbroadPickUpBySelf, chosen (025's DeliveryExpressManage refuses 13, 15 and 25 together):
    /// 废弃自提件 13 (a scrapped self-pickup order), 已出库 15 (out of stock, waiting for its customer), 已放货 25 (handed to the customer).
    /// 027's SignDeliveryExpress signs in a transferred order still 未揽件 (not collected, 10, as 待配送), 揽件中 (being collected,
    /// 11, as 028's TransnationalExpressStatu.拣货中) or 待取件 (waiting to be fetched, 17, as its 待提货), and moves it to 已拣货 (14,
    /// as there) or 已拣货待出库 (picked, waiting to leave for a partner, 19, chosen). 027's BatchSureBoxList (OrderStatu there)
    /// opens a self-pickup order as 新单 (a new order, 待配送) and lets a box's order stand in the way unless 配送已送达 (已送达).
    /// </summary>
    public enum TransnationalExpressOrderStatu : byte
    {
        待付款配送 = 5,
        待配送 = 10,
        订单取消 = 20,
        已送达 = 30,
        Ready = 待配送,
        废弃自提件 = 13,
        已出库 = 15,
        已放货 = 25,
        未揽件 = 待配送,
        揽件中 = 11,
        已拣货 = 14,
        待取件 = 17,
        已拣货待出库 = 19,
        新单 = 待配送,
        配送已送达 = 已送达,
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
        NotReceived = 0,

        /// <summary>
        /// A customer's transshipment: the order 027's AbroadTimeoutBoxList opens, stocked out, for the timeout boxes a
        /// customer claims (18, chosen).
        /// </summary>
        CustomerTranship = 18,

        /// <summary>
        /// The delivery order 027's OtherWare2CollectBoxList opens for collect boxes, neither stocked out nor paid (21, chosen).
        /// </summary>
        Ed = 21,
        已取消 = 订单取消,
        /// <summary>027's InternationalPackageEnter's new pickup order, chosen as a new order (待配送).</summary>
        Advanced = 待配送,
        /// <summary>027's TransferMergeNew: an order scanned into a transfer, confirmed (36, the number its name carries).</summary>
        Confirmed36 = 36,
        /// <summary>027's TransferSign (its TransnationalExpressOrderStatusEnums): the order it signs in for a transfer, as TransferMergeNew's Confirmed36.</summary>
        ShouldHandOverToCustomer = Confirmed36,
        /// <summary>
        /// 027's TransferLoadCar: an order scanned onto a transfer (扫描集装箱出库, 38, chosen), and the states it gives an order
        /// taken off a transfer at the order's own warehouse, as TransferLoadCarRemove writes them: 采集完成 33 (a consulting
        /// centre's pickup), 正在阿联酋派送 37 (any other service).
        /// </summary>
        扫描集装箱出库 = 38,
        采集完成 = 33,
        正在阿联酋派送 = 37
    }
}
