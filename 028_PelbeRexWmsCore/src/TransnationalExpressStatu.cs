namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 配送单状态 (TransnationalExpressOrders.StatuId): 10 waiting to be picked, as 025's DeliveryExpressManage and 027's
    /// ScanConfirmValidateGoods compare it; 11 picking, which 027's DeliveryExpressList sets when picking starts. 025's
    /// DeliveryExpressManage.CutDeliverExpressNew moves a paid order from Send, waiting for its freight (5, as
    /// Mellatec.Api.Enums.TransnationalExpressOrderStatu's 待付款配送), to HaveSent, waiting to be picked (10). 027's AbroadChoseQc
    /// names picking Picking.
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

        Picking = 拣货中
    }
}
