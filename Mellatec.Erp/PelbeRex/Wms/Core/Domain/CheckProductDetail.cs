namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 检测-商品资料
    /// </summary>
    public class CheckProductDetail
    {
        /// <summary>
        /// SKU
        /// </summary>
        public string Sku { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodDes { get; set; }
        /// <summary>
        /// 中文
        /// </summary>
        public string CnName { get; set; }
        /// <summary>
        /// 英文
        /// </summary>
        public string EnName { get; set; }
        /// <summary>
        /// HsCode
        /// </summary>
        public string HsCode { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public string Cost { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 重量 
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 发
        /// </summary>
        public string IsFen { get; set; }
        /// <summary>
        /// 液
        /// </summary>
        public string IsYe { get; set; }
        /// <summary>
        /// 电
        /// </summary>
        public string IsDian { get; set; }
    }
}
