namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 配送单状态 (TransnationalExpressOrders.StatuId): 10 waiting to be picked, as 025's DeliveryExpressManage and 027's
    /// ScanConfirmValidateGoods compare it; 11 picking, which 027's DeliveryExpressList sets when picking starts.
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
        拣货中 = 11
    }
}
