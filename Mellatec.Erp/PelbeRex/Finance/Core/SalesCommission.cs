using System;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 销售提成
    /// </summary>
    public class SalesCommission
    {
        /// <summary>
        /// 业务员ID
        /// </summary>
        public int SalesId { get; set; }
        /// <summary>
        /// 业务员名称
        /// </summary>
        public string SalesName { get; set; }
        /// <summary>
        /// 会员代码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 提成会员比
        /// </summary>
        public int SalesCommissionPercent { get; set; }
        /// <summary>
        /// 有效金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 有效金额币种
        /// </summary>
        public string AmountCurrency { get; set; }
        /// <summary>
        /// 会员成立时间
        /// </summary>
        public DateTime CustomerCreated { get; set; }
        /// <summary>
        /// 首笔订单日
        /// </summary>
        public DateTime FirstBoughtOn { get; set; }
        /// <summary>
        /// 最近订单日
        /// </summary>
        public DateTime LastBoughtOn { get; set; }
        /// <summary>
        /// 会员id
        /// </summary>
        public long CustomerId { get; set; }
    }
}
