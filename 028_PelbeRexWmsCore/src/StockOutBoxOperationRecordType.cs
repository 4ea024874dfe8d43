namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 出库箱子操作记录类型 (StockOutBoxesOperationRecords.OperationType). 收货验货456 is the overseas receipt check of a
    /// box (027's SignForBox); its value 456 is the one its name carries.
    /// </summary>
    public enum StockOutBoxOperationRecordType : short
    {
        /// <summary>
        /// 收货验货
        /// </summary>
        收货验货456 = 456
    }
}
