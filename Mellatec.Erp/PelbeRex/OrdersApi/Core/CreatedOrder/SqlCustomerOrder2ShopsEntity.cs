/*
 * Describes one shop's link row for an order, with its freight and creator fields.
 * SqlOrderEntity.AddShop builds it once per shop id, and SumAmount later sums its actual freight
 * into the order's Freight.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlCustomerOrder2ShopsEntity : ISqlInsertEntity
    {
        public long OrderId { get; set; }
        public long ShopId { get; set; }
        public decimal Cn2CnFreight { get; set; }
        public decimal Cn2CnActualFreight { get; set; }
        public int CurrencyId { get; set; }
        public bool IsFreeShipping { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public long ModifiedById { get; set; }
        public string ModifiedByName { get; set; }
        public Guid UniqueId { get; set; }
        [JsonIgnore]
        public string TableName => "trade.CustomerOrder2Shops";

        public SqlCustomerOrder2ShopsEntity(decimal freight, decimal actualFreight, long shopId, long createById, string createByName)
        {
            Cn2CnFreight = freight;
            Cn2CnActualFreight = actualFreight;
            ShopId = shopId;
            // Free shipping follows the quoted freight, not the actual one: freight 0 with
            // actualFreight 5 still gives IsFreeShipping true.
            IsFreeShipping = freight == 0;
            CreatedById = ModifiedById = createById;
            CreatedByName = ModifiedByName = createByName;
            // Created and modified stamps come from one DateTime.Now read, so they start equal.
            CreatedOn = ModifiedOn = DateTime.Now;
            UniqueId = Guid.NewGuid();
        }
    }
}
