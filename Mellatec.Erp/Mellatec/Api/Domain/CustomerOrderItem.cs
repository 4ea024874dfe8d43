/*
 * A plain serializable carrier of one order line with no behaviour; it checks, derives and keeps
 * in step nothing, so each value is only what its builder set.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An item of a customer order as the order services and APIs hand it out: the goods (its ids here, its marketplace category, or the own product and sku), the
    /// asked, purchased and audited price and quantity (and the price in RMB), the cross-border freight,
    /// its status, the cabinets it was loaded into, and what a return takes back (quantity, reason,
    /// remark and pictures).
    /// </summary>
    [Serializable]
    public class CustomerOrderItem
    {
        public long ItemId { get; set; }

        public long CustomerOrderId { get; set; }

        public Guid UniqueId { get; set; }

        public string OutId { get; set; }

        public string OutSkuId { get; set; }

        /// <summary>
        /// Nullable, so an item may carry no goods id, while TaobaoCategoryId below is a plain long
        /// that reads 0 when never set.
        /// </summary>
        public long? GoodId { get; set; }

        public long TaobaoCategoryId { get; set; }

        /// <summary>
        /// Both product keys are nullable, unlike UniqueId; null means no own product or sku is
        /// linked.
        /// </summary>
        public Guid? ProductUniqueId { get; set; }

        public Guid? ProductSkuUniqueId { get; set; }

        public long? ShopId { get; set; }

        public string Product { get; set; }

        public string SellerName { get; set; }

        public string Weburl { get; set; }

        public string ImagePath { get; set; }

        public string SkuTitle { get; set; }

        public string GoodProperties { get; set; }

        public string ItemMemo { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// CnPrice is nullable and Price is not, so an unknown RMB price stays null rather than 0.
        /// </summary>
        public decimal? CnPrice { get; set; }

        /// <summary>
        /// The asked, actual and audited quantities are separate ints, each beside its price;
        /// nothing here keeps them equal or ordered.
        /// </summary>
        public int Quantity { get; set; }

        public decimal ActualPrice { get; set; }

        public int ActualQuantity { get; set; }

        public decimal AuditPrice { get; set; }

        public int AuditQuantity { get; set; }

        public decimal TotalItemAmount { get; set; }

        public decimal Cn2TransnationalFreightAmount { get; set; }

        public decimal SingleGoodWeight { get; set; }

        public int BoughtQuantity { get; set; }

        public int ReceivedQuantity { get; set; }

        public decimal SingleGoodVolume { get; set; }

        public decimal SingleGoodCost { get; set; }

        public bool IsNeedBox { get; set; }

        public byte FreightCalculateModeId { get; set; }

        /// <summary>
        /// Not initialised, so the list stays null until a caller assigns it; check for null before
        /// iterating.
        /// </summary>
        public List<ItemCabinetInfo> CabinetInfos { get; set; }

        /// <summary>
        /// The numeric status and its display text sit side by side, and the class does not keep
        /// them in step.
        /// </summary>
        public int GoodsStatusId { get; set; }

        public string GoodsStatus { get; set; }

        public int ReturnQuantity { get; set; }

        public byte ReturnReasonId { get; set; }

        /// <summary>
        /// Nullable, unlike ReturnQuantity and ReturnReasonId, which read 0 when no return is
        /// recorded.
        /// </summary>
        public decimal? ReturnAmount { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Five fixed slots hold at most five return pictures; unused slots stay null.
        /// </summary>
        public string ReturnImg1 { get; set; }

        public string ReturnImg2 { get; set; }

        public string ReturnImg3 { get; set; }

        public string ReturnImg4 { get; set; }

        public string ReturnImg5 { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public string CustomerGoodsStatus { get; set; }

        public string FailureReasonTypeName { get; set; }

        /// <summary>
        /// A string, while HaveEvaluation beside it is a bool.
        /// </summary>
        public string HaveAfterSale { get; set; }

        public bool HaveEvaluation { get; set; }

        public int MallId { get; set; }

        public decimal PurchaseFees { get; set; }

        public string RemarkUrl { get; set; }

        public bool IsArriveStockOut { get; set; }

        public decimal? LocalActualAmount { get; set; }

        /// <summary>
        /// A nullable id with its name kept as text beside it.
        /// </summary>
        public byte? WaitingTypeID { get; set; }

        public string WaitingTypeName { get; set; }

        public string ReasonType { get; set; }
    }
}
