using System;

namespace PelbeRex.Wms.Abroad.Web.Comm.Dto
{
    /// <summary>
    /// Row shape for box printing; Weight and Size are held as text, not numbers.
    /// </summary>
    public class PrintBoxDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 包裹队列编号
        /// </summary>
        public Guid PackageId { get; set; }
        /// <summary>
        /// 子单号
        /// </summary>
        public string BoxNo { get; set; }
        /// <summary>
        /// 物流单号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// 尺寸
        /// </summary>
        public string Size { get; set; }
    }
}
