namespace PelbeRex.Wms.Core {
    /// <summary>
    /// 货架下架
    /// </summary>
    public class StockOutOrderItems {
        /// <summary>
        /// 货架号
        /// </summary>
        public string Commodity { get; set; }
        /// <summary>
        /// 库位
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 国际入库单号
        /// </summary>
        public string StockInSerialNo { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public int TotalQuantity { get; set; }
        /// <summary>
        /// 国内订单号
        /// </summary>
        public string CustomerOrderNo { get; set; }
        /// <summary>
        /// 入库名称
        /// </summary>
        public string StockInName { get; set; }
        /// <summary>
        /// 出货仓库
        /// </summary>
        public string TargetWarehouse { get; set; }
        /// <summary>
        /// 出货仓库
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// 出库单号
        /// </summary>
        public string StockOutOrderNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNo { get; set; }
        /// <summary>
        /// Left without a comment, like the other undocumented fields; the meaning is not shown.
        /// </summary>
        public string StockInCata { get; set; }
    }
}
