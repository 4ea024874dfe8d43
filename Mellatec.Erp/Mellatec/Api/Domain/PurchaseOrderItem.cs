using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase order line as the order, finance and warehouse services hand it on: the goods bought for a
    /// customer order item (023's PurchaseUtility saves them as PurchaseItems), and the return, refund and stock-in
    /// quantities that 021, 024, 028 and 029 take per purchase item. FreightReturnCalculator sends a list of them
    /// to SQL as XML (EntityToXmlHelper), so it stays serializable.
    /// </summary>
    [Serializable]
    public class PurchaseOrderItem
    {
        public long PurchaseItemId { get; set; }

        public long PurchaseOrderId { get; set; }

        public long CustomerOrderItemId { get; set; }

        public string OutProductId { get; set; }

        public string OutSkuId { get; set; }

        public string SkuTitle { get; set; }

        public long GoodId { get; set; }

        public string GoodName { get; set; }

        public string GoodUrl { get; set; }

        public string GoodImgUrl { get; set; }

        public decimal PurchasePrice { get; set; }

        public int PurchaseQuantity { get; set; }

        public int OldPurchaseQuantity { get; set; }

        public int ReturnQuantity { get; set; }

        public int RefundQuantity { get; set; }

        public byte ReturnReasonId { get; set; }

        public string Remark { get; set; }

        public byte ExpressOrderItemStatuId { get; set; }

        public byte? ExtraGoodsStatuId { get; set; }

        public Guid? ApplyItemId { get; set; }

        public decimal? FreightCost { get; set; }

        public long LocationId { get; set; }

        public Guid UniqueId { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
