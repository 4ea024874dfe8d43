namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 配送单状态 (TransnationalExpressOrders.StatuId): 10 waiting to be picked, as 025's DeliveryExpressManage and 027's
    /// ScanConfirmValidateGoods compare it; 11 picking, which 027's DeliveryExpressList sets when picking starts. 025's
    /// DeliveryExpressManage.CutDeliverExpressNew moves a paid order from Send, waiting for its freight (5, as
    /// Mellatec.Api.Enums.TransnationalExpressOrderStatu's 待付款配送), to HaveSent, waiting to be picked (10).
    /// 14 picked, as 027's DeliveryExpressDetails compares it; 027's PickGoodByBoxSerial (its OrderStatus) moves an order whose
    /// boxes are all picked to 已拣货, to 待提货 (waiting for its forwarder to fetch it), 转运中 (sent on by a transfer, service 1)
    /// or 最后一公里派送中 (out for last-mile delivery, another service): ids nothing here shows, 17, 18 and 22 chosen (16 is
    /// AbroadOrderOperatRecordType's, as an order's records take its status for their type). 027's LoadCar (its
    /// TransnationalStatusEnum) loads a picked order (理赔货驿站已出库, 已拣货) to 待发货 (21, chosen) and gives a removed one back
    /// the picked state of its service (服务部理赔中 as 转运中, 售后理赔中 as 最后一公里派送中); its 预约揽件 (a booked collection,
    /// never loaded) is 2, chosen. 027's AbroadChoseQc names picking Picking.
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

        待提货 = 17,

        转运中 = 18,

        最后一公里派送中 = 22,

        理赔货驿站已出库 = 已拣货,

        待发货 = 21,

        服务部理赔中 = 转运中,

        售后理赔中 = 最后一公里派送中,

        预约揽件 = 2,

        Picking = 拣货中
    }
}
