namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 拣货单状态 (TransnationalOrder2PickingHandOvers.StatuId). A new sheet starts at 10, where its orders may still be
    /// split out (027's PickingHandOverDetail); confirming the picking moves it to 15, where sheets may be merged
    /// (PickingHandOversList) before packing. 027's LoadCar names 10 待处理 (a sheet still to be confirmed).
    /// PickingHandOverDetail names a sheet it starts from a scanned order Putaway, which its second confirm takes as it takes 15
    /// ("15 and 1"): 1; a handed-over sheet WaitDelivery and one handed over by the second confirm WaitDelivery_NO: ids no
    /// code shows, 20 and 25, chosen. DeliveryExpressList's new sheet is Ready (10).
    /// </summary>
    public enum PickingHandOverOrderStaus : byte
    {
        /// <summary>
        /// 拣货待确认
        /// </summary>
        WaitingPicking = 10,
        /// <summary>
        /// 待打包
        /// </summary>
        WaitingPacking = 15,
        待处理 = WaitingPicking,
        Putaway = 1,
        WaitDelivery = 20,
        WaitDelivery_NO = 25,
        Ready = WaitingPicking
    }
}
