using System;

namespace PelbeRex.Finance.Core.QueryEntities
{
    /// <summary>
    /// 订单导出
    /// </summary>
    public class SettlementMasters
    {
        /// <summary>
        /// Settlement account; its format is set by the query that fills this model.
        /// </summary>
        public string SettleAccount { get; set; }
        /// <summary>
        /// 返点率
        /// </summary>
        public string RebateRate { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal AmountPayable { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 采购订号
        /// </summary>
        public string PurchaseOrderNO { get; set; }
        /// <summary>
        /// 客户订号
        /// </summary>
        public string CustomerOrder { get; set; }
        /// <summary>
        /// 下单日期
        /// </summary>
        public DateTime PlaceAnOrder { get; set; }
        /// <summary>
        /// 客户代号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 贷款费
        /// </summary>
        public decimal Loan { get; set; }
        /// <summary>
        /// 中重费
        /// </summary>
        public decimal MediumFreight { get; set; }
        /// <summary>
        /// 优惠费
        /// </summary>
        public decimal FavorablePrice { get; set; }
        /// <summary>
        /// 折扣优惠费
        /// </summary>
        public decimal DiscountPrice { get; set; }
        /// <summary>
        /// 回款
        /// </summary>
        public decimal Refund { get; set; }
        /// <summary>
        /// 退运费
        /// </summary>
        public decimal ReturnShipping { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }
    }
}
