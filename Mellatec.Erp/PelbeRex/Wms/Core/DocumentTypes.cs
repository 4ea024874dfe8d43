namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 单据类型 (AbnormalOperationRecords.DocumentType): the kind of document an abnormal operation record is about.
    /// 出库箱子 (StockOutBox) is 1, chosen here; a collect box (StockOutCollect) 2 and a local express (PecaMailNo) 3,
    /// as 027's TransferSign writes them beside the box's 1.
    /// </summary>
    public enum DocumentTypes : byte
    {
        /// <summary>
        /// 出库箱子
        /// </summary>
        出库箱子 = 1,
        StockOutBox = 出库箱子,
        StockOutCollect = 2,
        PecaMailNo = 3
    }
}
