namespace PelbeRex.OrdersApi.Core.Expresse.Dto
{
    /// <summary>
    ///COD统计数据
    /// </summary>
    public class CodTotalDataDto
    {
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal CollectFee { get; set; }

        /// <summary>
        /// 待收金额
        /// </summary>
        public decimal? AccountFee { get; set; }

        /// <summary>
        /// 总订单数
        /// </summary>
        public int TotalOrderCount { get; set; }

        /// <summary>
        /// COD总
        /// </summary>
        public decimal TotalCodAmount { get; set; }

        /// <summary>
        /// 保险费总
        /// </summary>
        public decimal TotalCifAmount { get; set; }

        /// <summary>
        /// 服务费总计  有COD+IsCod的服务费
        /// </summary>
        public decimal TotalServiceFee { get; set; }

        /// <summary>
        /// 待收货款订单数
        /// </summary>
        public int UnsettledOrderCount { get; set; }

        /// <summary>
        /// 待收货款 cod
        /// </summary>
        public decimal UnsettledCodAmount { get; set; }
        /// <summary>
        /// 待收货款 保险费
        /// </summary>
        public decimal UnsettledCifAmount { get; set; }
        /// <summary>
        ///待收货款 服务费
        /// </summary>
        public decimal UnsettledServiceFee { get; set; }

        /// <summary>
        /// 实收货款订单数
        /// </summary>
        public int SettledOrderCount { get; set; }

        /// <summary>
        /// 实收 Cod
        /// </summary>
        public decimal SettledCodAmount { get; set; }
        /// <summary>
        /// 实收 保险费
        /// </summary>
        public decimal SettledCifAmount { get; set; }
        /// <summary>
        ///实收 服务费
        /// </summary>
        public decimal SettledServiceFee { get; set; }

        /// <summary>
        /// COD
        /// </summary>
        public decimal IsCodCount { get; set; }

        /// <summary>
        /// 非COD
        /// </summary>
        public decimal NoCodCount { get; set; }
    }
}
