namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// The length, width and height fields carry no unit in the code, so callers have to agree on
    /// one.
    /// </summary>
    public class ExpressPackageItemDomin
    {
        #region 添加运单的包裹数量
        /// <summary>
        /// 添加运单的包裹数量--新需求
        /// </summary>
        public int PackageCount { get; set; }

     
        #endregion
        /// <summary>
        /// 长
        /// </summary>
        public decimal PackageLength { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public decimal PackageWidth { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public decimal PackageHeight { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
 
        /// <summary>
        /// 包税类型
        /// </summary>
        public byte ItemTypeId { get; set; }
    }
}
