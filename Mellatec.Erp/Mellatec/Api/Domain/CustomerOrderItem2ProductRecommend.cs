using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A recommendation of other products for an ordered item (trade.CustomerOrderItem2ProductRecommend),
    /// with the order item's columns that the recommendation list shows; UserId and UserName are
    /// the staff member who saves it.
    /// </summary>
    [Serializable]
    public class CustomerOrderItem2ProductRecommend
    {
        public long Id { get; set; }

        public Guid UniqueId { get; set; }

        public long? OrderId { get; set; }

        public long? GoodsId { get; set; }

        public string SameProductURL { get; set; }

        public string SimilarProductURL { get; set; }

        public string RecommendProductURL { get; set; }

        public string AlibabaProductURL { get; set; }

        public bool IsEmail { get; set; }

        public byte? ProductRecommendStatus { get; set; }

        public string ProductRecommendStatusName { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public long UserId { get; set; }

        public string UserName { get; set; }

        public string OrderNo { get; set; }

        public long CustomerId { get; set; }

        public int WebsiteId { get; set; }

        public string GoodsImgURL { get; set; }

        public string GoodsURL { get; set; }

        public string GoodsName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }
    }
}
