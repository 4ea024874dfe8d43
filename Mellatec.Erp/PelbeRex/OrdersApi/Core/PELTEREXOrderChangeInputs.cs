namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 订单状态变更WMS回传MQ消息体
    /// </summary>
    public class PELTEREXOrderStatusChangeInput
    {
        /// <summary>
        /// 查货完成时间
        /// </summary>
        public long business_time { get; set; }

        /// <summary>
        /// 外部采购单号
        /// </summary>
        public string outer_purchase_id { get; set; }

        /// <summary>
        /// 采购单号
        /// </summary>
        public long purchase_id { get; set; }

        /// <summary>
        /// 卖家ID
        /// </summary>
        public long seller_id { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        public PELTEREXOrderSkuItem[] sku_list { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string status { get; set; }
    }

    /// <summary>
    /// 订单商品信息
    /// </summary>
    public class PELTEREXOrderSkuItem
    {
        /// <summary>
        /// 采购单SKU
        /// </summary>
        public long item_id { get; set; }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string logistic_company_name { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string logistic_number { get; set; }

        /// <summary>
        /// 采购单行item
        /// </summary>
        public string order_line_no { get; set; }

        /// <summary>
        /// 订单SKU
        /// </summary>
        public long sku_id { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string status { get; set; }
    }

    /// <summary>
    /// 订单价格变更WMS回传MQ消息体
    /// </summary>
    public class PELTEREXOrderPriceChangeInput
    {
        /// <summary>
        /// 销售订单ID
        /// </summary>
        public string salesOrderId { get; set; }

        /// <summary>
        /// 销售主体 采购单表销售账号
        /// </summary>
        public long salesSellerId { get; set; }

        /// <summary>
        /// 采购单ID
        /// </summary>
        public long purchaseOrderId { get; set; }

        /// <summary>
        /// 购单行ID
        /// </summary>
        public long purchaseOrderLineId { get; set; }

        /// <summary>
        /// 采购市场
        /// </summary>
        public string purchaseMarket { get; set; }

        /// <summary>
        /// 销售账号采购价格变更详情
        /// </summary>
        public PELTEREXPurchaseOrderPriceDTO purchaseOrderPriceDTO { get; set; }

        /// <summary>
        /// 采购主账户价格变更详情
        /// </summary>
        public PELTEREXPurchaseOrderLinePriceChangeMessageDTO[] purchaseOrderLinePriceChangeMessageDTOList { get; set; }

        /// <summary>
        /// 操作时间戳
        /// </summary>
        public long actionTime { get; set; }
    }

    /// <summary>
    /// 销售账号采购价格
    /// </summary>
    public class PELTEREXPurchaseOrderPriceDTO
    {
        /// <summary>
        /// 采购币种
        /// </summary>
        public string purchaseCurrency { get; set; }

        /// <summary>
        /// 采购总成本(包含采购商品价和采购邮费)
        /// </summary>
        public decimal purchaseTotalFee { get; set; }

        /// <summary>
        /// 采购商品总价
        /// </summary>
        public decimal purchaseProductFee { get; set; }

        /// <summary>
        /// 采购邮费总价(原淘国际邮费字段)
        /// </summary>
        public decimal purchaseShippingFee { get; set; }
    }

    /// <summary>
    /// 采购主账户价格变更详情
    /// </summary>
    public class PELTEREXPurchaseOrderLinePriceChangeMessageDTO
    {
        /// <summary>
        /// 销售订单IDList
        /// </summary>
        public string[] salesOrderLineIdList { get; set; }

        /// <summary>
        /// 采购订单行ID
        /// </summary>
        public long purchaseOrderLineId { get; set; }

        /// <summary>
        /// 采购价格
        /// </summary>
        public PELTEREXPurchaseOrderItemPriceDTO purchaseOrderItemPriceDTO { get; set; }
    }

    /// <summary>
    /// 采购价格明细
    /// </summary>
    public class PELTEREXPurchaseOrderItemPriceDTO
    {
        /// <summary>
        /// 采购币种
        /// </summary>
        public string purchaseCurrency { get; set; }

        /// <summary>
        /// 采购总成本(包含采购商品价和采购邮费)
        /// </summary>
        public decimal purchaseTotalFee { get; set; }

        /// <summary>
        /// 采购商品总价
        /// </summary>
        public decimal purchaseProductFee { get; set; }

        /// <summary>
        /// 采购商品单价(原进货价格)
        /// </summary>
        public decimal purchaseProductUnitFee { get; set; }

        /// <summary>
        /// 采购邮费总价(原淘国际邮费字段)
        /// </summary>
        public decimal purchaseShippingFee { get; set; }
    }
}
