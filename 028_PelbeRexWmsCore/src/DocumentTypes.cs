namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 单据类型 (AbnormalOperationRecords.DocumentType): the kind of document an abnormal operation record is about.
    /// The values are ids nothing here shows, chosen here.
    /// </summary>
    public enum DocumentTypes : byte
    {
        /// <summary>
        /// 出库箱子
        /// </summary>
        出库箱子 = 1
    }
}
