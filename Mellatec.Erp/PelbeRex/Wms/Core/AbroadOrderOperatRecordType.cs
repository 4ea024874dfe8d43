namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 海外订单操作记录类型 (TransnationalOrderOperationRecords.TypeId): 16 is the record that ties an order to a picking
    /// sheet (its BusinessId), the type 027's PickingHandOversList moves over when sheets are merged. CollectBoxPrint, the
    /// order's delivery label printed with its collect box (027's CollectBoxPrint, which names it
    /// TransnationalExpressOrder.AbnormalKinds), is an id no code here shows: 40, chosen above the ids the code compares by
    /// number. 已确认 (12) is the record of an order loaded on a delivery load, which 027's LoadCar writes and deletes by 12
    /// when the order comes off the load. 027's PickingHandOverDetail names 16 PickingHandOver; when its sheet is handed over it
    /// records each order's new status as the record's type (WaitDelivery 14, picked; WaitOnlineDelivery 17, waiting for its
    /// forwarder; WaitTracking 18 and WaitTiming 22, the picked states by service, as TransnationalExpressStatu holds them), and
    /// Printe, the sheet's orders printed, is an id no code shows: 41, chosen. DeliveryExpressList names the record that puts an
    /// order on a new sheet (its BusinessId) Printing (16), an order's loading LoadingDone (LoadCar's 12), and Packing,
    /// RePacking and StartDelivery, whose ids no code shows: 42, 43 and 44, chosen.
    /// </summary>
    public enum AbroadOrderOperatRecordType : byte
    {
        /// <summary>
        /// 加入拣货单
        /// </summary>
        SendToProvider = 16,

        /// <summary>
        /// 集包打印
        /// </summary>
        CollectBoxPrint = 40,
        /// <summary>
        /// 已确认: loaded (027's LoadCar)
        /// </summary>
        已确认 = 12,
        PickingHandOver = SendToProvider,
        WaitDelivery = 14,
        WaitOnlineDelivery = 17,
        WaitTracking = 18,
        WaitTiming = 22,
        Printe = 41,
        Printing = SendToProvider,
        LoadingDone = 已确认,
        Packing = 42,
        RePacking = 43,
        StartDelivery = 44
    }
}
