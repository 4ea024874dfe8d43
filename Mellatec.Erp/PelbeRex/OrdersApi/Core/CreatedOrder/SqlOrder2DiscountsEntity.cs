/*
 * Describes one order-level discount row. SqlOrderEntity.AddOrderDiscount stamps the creator id
 * and name from the order before adding the row to the order's list.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlOrder2DiscountsEntity:ISqlInsertEntity
    {
        public Guid Id { get; set; }
        public long OrderId { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountId { get; set; }
        public byte DiscountTypeId { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreateById { get; set; }
        public string CreateByName { get; set; }
        public bool IsDeleted { get; set; }
        [JsonIgnore]
        public string TableName => "trade.Order2Discounts";

        /// <summary>
        /// The constructor leaves OrderId, CreateById and CreateByName unset, so the creator fields
        /// are zero or null until AddOrderDiscount fills them. Remark defaults to null.
        /// </summary>
        public SqlOrder2DiscountsEntity(decimal discountAmount, string discountId, byte discountTypeId, string remark = null)
        {
            Id = Guid.NewGuid();
            DiscountAmount = discountAmount;
            DiscountId = discountId;
            DiscountTypeId = discountTypeId;
            Remark = remark;
            IsDeleted = false;
            CreatedOn = DateTime.Now;
        }
    }
}
