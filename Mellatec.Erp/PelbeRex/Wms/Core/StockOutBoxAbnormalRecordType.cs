namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 出库箱子异常操作类型 (AbnormalOperationRecords.OperationType for boxes). The values are ids nothing here shows,
    /// chosen here, after the transfer scan's 1 to 3 (AbnormalOperationTypeEnum) on the same column.
    /// </summary>
    public enum StockOutBoxAbnormalRecordType : short
    {
        /// <summary>
        /// 低仓收高仓: a warehouse scanned in a box that belongs to another warehouse
        /// </summary>
        低仓收高仓 = 4
    }
}
