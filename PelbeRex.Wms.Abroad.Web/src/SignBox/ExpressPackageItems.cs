using System;
using Mellatec.Api;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 转单箱子明细
    /// </summary>
    [Serializable]
    public class ExpressPackageItems : MellatecObject
    {

        /// <summary>
        /// 包裹ID
        /// </summary>
        public Guid PackageId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 包裹个数
        /// </summary>
        public int PackageCount { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public decimal? PackageLength { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public decimal? PackageWidth { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public decimal? PackageHeight { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 体积重
        /// </summary>
        public decimal? TotalVolume { get; set; }

    }
}
