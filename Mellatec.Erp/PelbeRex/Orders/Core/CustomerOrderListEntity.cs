using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// One line of a customer order, with quantities on hand and in transit beside the ordered
    /// quantity.
    /// </summary>
    public class CustomerOrderItemEntity
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        public long ItemId { get; set; }

        /// <summary>
        /// 客户订单ID
        /// </summary>
        public long OrderID { get; set; }
        /// <summary>
        ///产品(SPU)唯一ID
        /// </summary>
        public Guid ProductUniqueID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 商品URL
        /// </summary>
        public string GoodsUrl { get; set; }

        /// <summary>
        /// 商品图片URL
        /// </summary>
        public string GoodsImgUrl { get; set; }

        /// <summary>
        /// SKU唯一ID
        /// </summary>
        public Guid? SkuUniqueId { get; set; }

        /// <summary>
        /// 产品SKU标题
        /// </summary>
        public string ProductSkuTitle { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int StockQuantity { get; set; }

        /// <summary>
        /// 在途数量
        /// </summary>
        public int TranStockQty { get; set; }
    }

    /// <summary>
    /// Row shape for customer order lists, joining the order with audit, purchasing, freight and
    /// repurchase details.
    /// </summary>
    public class CustomerOrderListEntity
    {
        /// <summary>
        /// 客户订单ID
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 延迟购买类型
        /// </summary>
        public string DelayPurchaseType { get; set; }
        /// <summary>
        /// 站点ID
        /// </summary>
        public int WebsiteId { get; set; }

        /// <summary>
        ///客户ID
        /// </summary>
        public Guid CustomerUniqueId { get; set; }

        /// <summary>
        /// 客户在供货商所在平台的Id
        /// </summary>
        public long CustomerId { get; set; }

        /// <summary>
        /// 客户在供货商所在平台的账号
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户在供货商所在平台的账号编码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 审单员ID
        /// </summary>
        public long? OrderAuditById { get; set; }
        /// <summary>
        /// 审单员名称
        /// </summary>
        public string OrderAuditByName { get; set; }

        /// <summary>
        /// 指派采购名称
        /// </summary>
        public string AssignedPurchasingName { get; set; }
        /// <summary>
        /// 客户备注
        /// </summary>
        public string CustomerRemark { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 唯一ID
        /// </summary>
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 目的国家
        /// </summary>
        public long DistrictId { get; set; }
        /// <summary>
        /// 付款确认时间
        /// </summary>
        public DateTime? PayAuditOn { get; set; }
        /// <summary>
        /// 指派采购时间
        /// </summary>
        public DateTime? AssignedPurchasingOn { get; set; }
        /// <summary>
        /// 采购完成时间
        /// </summary>
        public DateTime? PurchaseFinishedOn { get; set; }
        /// <summary>
        /// 客户已付金额
        /// </summary>
        public decimal? PaidAmount { get; set; }

        /// <summary>
        /// Paired with AssignedPurchasingName; null when no purchaser has been assigned.
        /// </summary>
        public long? AssignedPurchasingById { get; set; }
        /// <summary>
		/// 审单时间
		/// </summary>
		public DateTime? OrderAuditOn { get; set; }
        /// <summary>
		/// 客户指派时间
		/// </summary>
		public DateTime? AssignedOn { get; set; }
        /// <summary>
        /// 客户指派仓库名称
        /// </summary>
        public string AssignedName { get; set; }
        /// <summary>
        /// 订单商品总金额
        /// </summary>
        public decimal GoodsAmount { get; set; }
        /// <summary>
        ///国际物流费用
        /// </summary>
        public decimal NativeLogisticsAmout { get; set; }
        /// <summary>
        /// 国内运费
        /// </summary>
        public decimal Cn2CnFreight { get; set; }
        /// <summary>
        /// 跨境物流费用
        /// </summary>
        public decimal CN2THFreight { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int ItemCount { get; set; }
        /// <summary>
        /// 订单状态名
        /// </summary>
        public string OrderStatus { get; set; }
        /// <summary>
        /// 客户货币代码
        /// </summary>
        public string CustomerCurrencyCode { get; set; }
        /// <summary>
        /// 供货商设置唯一ID
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// 客户订单主体(主订单状态)
        ///  0无效订单
        /// 50 待付款
        ///  55 待审核
        ///  65 待采购
        ///  75 采购中
        ///  81 已申请开票
        ///  85 部分收货
        ///  100 待发货
        ///  110 已发货 
        ///  120 部分送达
        ///  130 已送达 
        ///  140 已取消
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// 合并运单标识
        /// </summary>
        public Guid? CombinedShippingIdentifier { get; set; }
        /// <summary>
        /// 订单来源ID
        /// </summary>
        public byte CustomerOrderSourceId { get; set; }
        /// <summary>
        /// 订单来源名称
        /// </summary>
        public string CustomerOrderSourceName { get; set; }
        /// <summary>
        /// Unlike ApplyForStockingOrderEntity, this class has no constructor, so this list and
        /// PurchaseNos are null until a caller sets them.
        /// </summary>
        public List<CustomerOrderItem> CustomerOrderItems { get; set; }

        /// <summary>
        /// Same PurchaseNo shape as the stocking request uses.
        /// </summary>
        public List<PurchaseNo> PurchaseNos { get; set; }

        /// <summary>
        /// Whether the order needs attachments; DataTableToEntity sets it false for every row it builds.
        /// </summary>
        public bool IsNeedAttach { get; set; }

        /// <summary>
        /// 是否 VIP
        /// </summary>
        public bool IsVip { get; set; }

        /// <summary>
        /// 售后服务类型：0，普通， 1，加急 2，尊享
        /// </summary>
        public byte ServiceLevelType { get; set; }

        /// <summary>
        /// 取消原因类型
        /// </summary>
        public string CancelReasonType { get; set; }

        /// <summary>
        ///  国际运费类型： 0，门到门 1，门到仓
        /// </summary>
        public byte TransnationalFreightTypeId { get; set; }
        /// <summary>
        /// 是否锁定客服
        /// </summary>
        public bool IsLockCs { get; set; }
        /// <summary>
        /// 采购平台ID；0表示不是一键采购
        /// </summary>
        public int PurchaseSiteID { get; set; }

        /// <summary>
        /// 所属回购单ID
        /// </summary>
        public long? RepurchaseOrderId { get; set; }
        /// <summary>
        /// 所属回购批次唯一id
        /// </summary>
        public Guid? RepurchaseId { get; set; }
        /// <summary>
        /// 回购指派客服名称
        /// </summary>
        public string RepurchasedName { get; set; }
        /// <summary>
        /// 回购指派客服Id
        /// </summary>
        public long? RepurchasedById { get; set; }
        /// <summary>
		/// 回购原因类型：0,CM,1,Normal
		/// </summary>
		public string RepuchaseReasonType { get; set; }

    }

    /// <summary>
    /// Links a unique id to a purchase order number; shared by customer orders and stocking
    /// requests.
    /// </summary>
    public class PurchaseNo
    {
        /// <summary>
        /// 唯一编号
        /// </summary>
        public Guid UniqueId { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurchaseOrderNo { get; set; }
    }
}
