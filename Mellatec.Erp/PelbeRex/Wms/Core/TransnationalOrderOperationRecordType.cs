namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 转运订单审核快照状态 (TransnationalOrderApproveResultSnaps.OrdeStatusId). The value is the id of that column's
    /// status, which no code here shows; it is chosen here.
    /// </summary>
    public enum TransnationalOrderOperationRecordType : byte
    {
        /// <summary>
        /// 拣货确认
        /// </summary>
        SignPicking = 1
    }
}
