using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An item of a takeaway order: the product and SKU (0 or empty for the product itself), how many, its picture and shop, the options and templates chosen.
    /// </summary>
    [Serializable]
    public class TakeawayOrderItem
    {
        public string ProductId { get; set; }

        public string SkuId { get; set; }

        public string SkuTitle { get; set; }

        public string Qty { get; set; }

        public string ImgUrl { get; set; }

        public string ShopName { get; set; }

        public List<TakeawayOrderNoteItem> NotesItems { get; set; }

        public List<TakeawayOrderCouponTemplate> MarketingCouponTemplates { get; set; }
    }
}
