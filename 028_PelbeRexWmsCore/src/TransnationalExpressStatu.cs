namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 配送单状态 (TransnationalExpressOrders.StatuId): 10 waiting to be picked, as 025's DeliveryExpressManage and 027's
    /// ScanConfirmValidateGoods compare it; 11 picking, which 027's DeliveryExpressList sets when picking starts. 025's
    /// DeliveryExpressManage.CutDeliverExpressNew moves a paid order from Send, waiting for its freight (5, as
    /// Mellatec.Api.Enums.TransnationalExpressOrderStatu's 待付款配送), to HaveSent, waiting to be picked (10).
    /// 14 picked, as 027's DeliveryExpressDetails compares it; 027's PickGoodByBoxSerial (its OrderStatus) moves an order whose
    /// boxes are all picked to 已拣货, to 待提货 (waiting for its forwarder to fetch it), 转运中 (sent on by a transfer, service 1)
    /// or 最后一公里派送中 (out for last-mile delivery, another service): ids nothing here shows, 16, 17 and 18 chosen.
    /// </summary>
    public enum TransnationalExpressStatu : byte
    {
        /// <summary>
        /// 等待拣货
        /// </summary>
        等待拣货 = 10,

        /// <summary>
        /// 拣货中
        /// </summary>
        拣货中 = 11,

        Send = 5,

        HaveSent = 等待拣货,

        已拣货 = 14,

        待提货 = 16,

        转运中 = 17,

        最后一公里派送中 = 18
    }
}
