namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderFormat
    {
        /// <summary>
        /// 仓库采购备货
        /// </summary>
        仓库采购备货 = 670,

        /// <summary>
        /// 大陆仓调配
        /// </summary>
        大陆仓调配 = 671,

        /// <summary>
        /// 已发往海外仓
        /// </summary>
        已发往海外仓=102,

        /// <summary>
        /// 海外仓已经收货
        /// </summary>
        海外仓已经收货 = 672,

        /// <summary>
        /// 客户已收货
        /// </summary>
        客户已收货 = 673,
    }


}
