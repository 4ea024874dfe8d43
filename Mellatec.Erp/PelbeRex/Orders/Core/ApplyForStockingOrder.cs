using System;
using System.Collections.Generic;

namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// Shape of a stocking request with its lines and purchase numbers.
    /// </summary>
    public class ApplyForStockingOrderEntity
    {
        /// <summary>
        /// Both lists start empty, so callers can add to or enumerate them without null checks
        /// unless a setter replaces them.
        /// </summary>
        public ApplyForStockingOrderEntity()
        {
            Items = new List<ApplyForStockingOrderItemEntity>();
            PurchaseNos = new List<PurchaseNo>();
        }
        /// <summary>
        /// Same key that each ApplyForStockingOrderItemEntity.OrderID carries back to its parent.
        /// </summary>
        public Guid OrderID { get; set; }
        /// <summary>
        /// 分运单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 所属站点ID
        /// </summary>
        public int WebSiteID { get; set; }
        /// <summary>
        /// 发货仓库ID
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateByName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// 预计出库时间
        /// </summary>
        public DateTime? ExpectedStockOutDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 分邮单状态ID
        /// </summary>
        public byte OrderStatusID { get; set; }
        /// <summary>
        /// 分邮订单状态名称
        /// </summary>
        public string OrderStatusName { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 货币
        /// </summary>
        public string CurrencyCode { get; set; }


        /// <summary>
        /// Settable, so a caller can replace the list, or set it to null and undo the constructor's
        /// guarantee.
        /// </summary>
        public List<ApplyForStockingOrderItemEntity> Items { get; set; }
        public List<PurchaseNo> PurchaseNos { get; set; }
        /// <summary>
        /// 被指派的采购名称
        /// </summary>
        public string AssignedPurchasingName { get; set; }
        /// <summary>
        /// 采购总金额
        /// </summary>
        public decimal PurchaseAmount { get; set; }
    }
    /// <summary>
    /// 备货单明细
    /// </summary>
    public class ApplyForStockingOrderItemEntity
    {
        /// <summary>
        /// Identifies this line within the request.
        /// </summary>
        public Guid ItemID { get; set; }
        /// <summary>
        /// Must match the parent ApplyForStockingOrderEntity.OrderID for the line to belong to that
        /// request.
        /// </summary>
        public Guid OrderID { get; set; }
        /// <summary>
        /// 旧商品ID
        /// </summary>
        public long ProductID { get; set; }
        /// <summary>
        /// 商品唯一ID
        /// </summary>
        public Guid ProductUniqueId { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格ID
        /// </summary>
        public Guid SkuID { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string SkuTitle { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 结算价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 价格货币
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 明细单状态
        /// </summary>
        public byte OrderStatusID { get; set; }
        /// <summary>
        /// 明细单状态名称
        /// </summary>
        public string OrderStatusName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Kept apart from Price, the settlement price, so the two can differ per line; neither
        /// carries its own currency here beyond CurrencyCode.
        /// </summary>
        public decimal PurchasePrice { get; set; }
        /// <summary>
        /// 拒采原因
        /// </summary>
        public string RejectionReason { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurchaseOrderNo { get; set; }
    }
}
