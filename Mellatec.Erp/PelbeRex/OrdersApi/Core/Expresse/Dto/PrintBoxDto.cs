using System;

namespace PelbeRex.OrdersApi.Core.Expresse.Dto
{
    /// <summary>
    /// 待打印箱子信息
    /// </summary>
    public class PrintBoxDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 包裹Id
        /// </summary>
        public Guid PackageId { get; set; }
        /// <summary>
        /// 箱号
        /// </summary>
        public string BoxNo { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 客户代码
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
