namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 海外订单操作记录类型 (TransnationalOrderOperationRecords.TypeId): 16 is the record that ties an order to a picking
    /// sheet (its BusinessId), the type 027's PickingHandOversList moves over when sheets are merged.
    /// </summary>
    public enum AbroadOrderOperatRecordType : byte
    {
        /// <summary>
        /// 加入拣货单
        /// </summary>
        SendToProvider = 16
    }
}
