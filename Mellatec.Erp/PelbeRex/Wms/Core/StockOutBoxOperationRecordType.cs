namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 出库箱子操作记录类型 (StockOutBoxesOperationRecords.OperationType). 收货验货456 is the overseas receipt check of a
    /// box (027's SignForBox); its value 456 is the one its name carries. ActualCharge, the actual charge that 027's
    /// CustomerInvoiceBuckleUp records, is 2, a plain chosen value: nothing here tells it (OnlineBoxConfirmFee writes 1).
    /// TransferSign, a box scanned for a transfer before its receipt was confirmed (027's TransferMergeNew), is 3, chosen.
    /// </summary>
    public enum StockOutBoxOperationRecordType : short
    {
        /// <summary>
        /// 收货验货
        /// </summary>
        收货验货456 = 456,

        /// <summary>
        /// 实际计费
        /// </summary>
        ActualCharge = 2,

        /// <summary>
        /// 中转签收前扫描
        /// </summary>
        TransferSign = 3,

        /// <summary>
        /// 027's TransferSign's name of the same record
        /// </summary>
        TransferSign_Before = TransferSign
    }
}
