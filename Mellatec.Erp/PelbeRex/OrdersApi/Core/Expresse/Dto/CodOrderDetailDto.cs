using System;

namespace PelbeRex.OrdersApi.Core.Expresse.Dto
{
    /// <summary>
    /// COD订单明细
    /// </summary>
    public class CodOrderDetailDto
    {
        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime ExpressOn { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string ExpressNo { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 运单状态
        /// </summary>
        public byte ExpressStatuId { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal FreightAmount { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal CodAmount { get; set; }

        /// <summary>
        /// 保险费
        /// </summary>
        public decimal CifAmount { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal ServiceFee { get; set; }

        /// <summary>
        /// 结算金额
        /// </summary>
        public decimal SettAmount { get; set; }

        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? SettmentOn { get; set; }

        /// <summary>
        /// 计费使用的税率
        /// </summary>
        public decimal FeeRate { get; set; }

        /// <summary>
        /// 是否已抵扣运费
        /// </summary>
        public bool? IsCodFreightDeduction { get; set; }

        /// <summary>
        /// COD异常原因
        /// </summary>
        public string ErrorRemark { get; set; }
    }
}
