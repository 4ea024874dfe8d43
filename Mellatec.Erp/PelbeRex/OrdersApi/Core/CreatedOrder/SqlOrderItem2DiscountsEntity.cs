/*
 * Records an order item's price before and after a discount, linked to a parent entry through
 * ParentId. The constructor sets a new Guid id and the creation time.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlOrderItem2DiscountsEntity : ISqlInsertEntity
    {
        public Guid Id { get; set; }
        /// <summary>
        /// ItemId is not a constructor parameter and stays 0 until it is assigned.
        /// </summary>
        public long ItemId { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal DiscountPrice { get; set; }
        public Guid ParentId { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreateById { get; set; }
        public string CreateByName { get; set; }
        [JsonIgnore]
        public string TableName => "trade.OrderItem2Discounts";

        public SqlOrderItem2DiscountsEntity(Guid parentId, decimal originalPrice, decimal discountPrice, long createById, string createByName)
        {
            Id = Guid.NewGuid();
            CreatedOn = DateTime.Now;
            ParentId = parentId;
            OriginalPrice = originalPrice;
            DiscountPrice = discountPrice;
            CreateById = createById;
            CreateByName = createByName;
        }
    }
}
