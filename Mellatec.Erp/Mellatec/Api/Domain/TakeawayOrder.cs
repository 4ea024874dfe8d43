using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's takeaway order with its items; the detail adds its history, delivery, discounts and express. ShopMobile is the shop's phones joined by commas, ShopMobiles the same without their country codes.
    /// </summary>
    [Serializable]
    public class TakeawayOrder
    {
        public Guid OrderId { get; set; }

        public string OrderNo { get; set; }

        public byte StatusId { get; set; }

        public decimal? TotalAmount { get; set; }

        public string TotalAmountCurrencyCode { get; set; }

        public DateTime CreatedOn { get; set; }

        public string ShopMobile { get; set; }

        public List<string> ShopMobiles { get; set; }

        public List<TakeawayOrderItem> Items { get; set; }

        public List<OrderTrace> OrderTraces { get; set; }

        public TakeawayDetail TakeawayDetail { get; set; }

        public List<OrderDiscountInfo> DiscountInfos { get; set; }

        public ExpressDetail ExpressDetail { get; set; }
    }
}
