/*
 * Plain data holder for one fee line. It ties an order and a purchase order, with optional item
 * and shop ids, to a fee type, a quantity, two prices and an amount for each side.
 */
using System;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 费用
    /// 
    /// </summary>
    public class FeeItem
    {
        public long OrderId { set; get; }

        public Int64? ItemId { set; get; }

        public Int64 PurchaseOrderId { get; set; }
        public Int64? PurchaseItemId { get; set; }

        public Int64? ShopId { set; get; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public byte FeeItemId { set; get; }
        public int? Quantity { set; get; }
        /// <summary>
        /// 美元价格
        /// </summary>
        public decimal? Price { set; get; }
        /// <summary>
        /// 人民币价格
        /// </summary>
        public decimal? CnPrice { set; get; }

        public string OrderCurrencyCode { get; set; }
        public string PurchaseCurrencyCode { get; set; }

        /// <summary>
        /// These amounts are not nullable, so an unset amount reads as zero, unlike the nullable
        /// prices.
        /// </summary>
        public decimal OrderAmount { get; set; }
        public decimal PurchaseAmount { get; set; }
    }
}
