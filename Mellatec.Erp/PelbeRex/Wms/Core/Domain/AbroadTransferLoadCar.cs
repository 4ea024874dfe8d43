namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// Every count, weight and volume here is stored as a string, so formatting is decided where
    /// the values are filled.
    /// </summary>
    public class AbroadTransferLoadCar
    {
        /// <summary>
        /// 运输编号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 承运编号
        /// </summary>
        public string CardOrderNo { get; set; }
        /// <summary>
        /// 离开日期
        /// </summary>
        public System.DateTime StockOutOn { get; set; }
        /// <summary>
        /// 出发仓库
        /// </summary>
        public string WareHouseName { get; set; }
        /// <summary>
        /// 卧铺
        /// </summary>
        public string CoCount { get; set; }
        /// <summary>
        /// 大票
        /// </summary>
        public string ReCount { get; set; }
        /// <summary>
        /// 箱袋
        /// </summary>
        public string BoxCount { get; set; }
        /// <summary>
        /// 自提
        /// </summary>
        public string PickCount { get; set; }
        /// <summary>
        /// 总数
        /// </summary>
        public string TotalCount { get; set; }
        /// <summary>
        /// 体积车
        /// </summary>
        public string VolCount { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string TotalWeight { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public string TotalVolume { get; set; }

    }
}
