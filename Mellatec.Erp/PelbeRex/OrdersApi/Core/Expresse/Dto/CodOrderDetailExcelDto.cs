using System.ComponentModel;

namespace PelbeRex.OrdersApi.Core.Expresse.Dto
{
    /// <summary>
    /// COD订单明细
    /// </summary>
    public class CodOrderDetailExcelDto
    {
        /// <summary>
        /// 入库日期
        /// </summary>
        [Description("日期")]
        public string ExpressOn { get; set; }

        /// <summary>
        /// 是否COD
        /// </summary>
        [Description("是否COD")]
        public string IsCod { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [Description("运单号")]
        public string ExpressNo { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [Description("收件人电话")]
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 运单状态
        /// </summary>
        [Description("运单状态")]
        public string ExpressStatu { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        [Description("结算状态")]
        public string SettlementStatus { get; set; }

        /// <summary>
        /// COD
        /// </summary>
        [Description("COD")]
        public decimal CodAmount { get; set; }

        /// <summary>
        /// 服务费
        /// </summary>
        [Description("服务费")]
        public decimal ServiceFee { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        [Description("应收金额")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        [Description("运费")]
        public decimal FreightAmount { get; set; }

        /// <summary>
        /// 保险费
        /// </summary>
        [Description("保险费")]
        public decimal CifAmount { get; set; }

        /// <summary>
        /// 是否为货款抵扣运费
        /// </summary>
        [Description("是否为货款抵扣运费")]
        public string IsCodFreightDeduction { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        [Description("应付金额")]
        public decimal DealWithFee { get; set; }

        /// <summary>
        /// COD异常原因
        /// </summary>
        [Description("异常备注")]
        public string ErrorRemark { get; set; }
    }
}
