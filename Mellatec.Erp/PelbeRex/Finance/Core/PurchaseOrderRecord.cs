namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 采购单记录
    /// </summary>
    public class PurchaseOrderRecord
    {
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string CustomerOrderNo { get; set; }
        /// <summary>
        /// 采购订单号
        /// </summary>
        public string PurchaseOrderNo { get; set; }
        /// <summary>
        /// 商城名称
        /// </summary>
        public string MallName { get; set; }
        /// <summary>
        /// 商城单号
        /// </summary>
        public string OutTradeSn { get; set; }
        /// <summary>
        /// 商品金额(客)
        /// </summary>
        public string CustomerGoodAmount { get; set; }
        /// <summary>
        /// 客户美金运费
        /// </summary>
        public string CustomerCN2CNFreight { get; set; }
        /// <summary>
        /// 客户退货金额
        /// </summary>
        public string CustomerRefund { get; set; }
        /// <summary>
        /// 商品总采购额
        /// </summary>
        public string PurchaseTotalPayment { get; set; }
        /// <summary>
        /// 附加费
        /// </summary>
        public string Fee{ get; set; }
        /// <summary>
        /// 退货金额
        /// </summary>
        public string PurchaseRefund { get; set; }
        /// <summary>
        /// 退货费
        /// </summary>
        public string FeeRefund { get; set; }
        /// <summary>
        /// 差价
        /// </summary>
        public string Difference { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public string ExchangeRate { get; set; }
    }
}
