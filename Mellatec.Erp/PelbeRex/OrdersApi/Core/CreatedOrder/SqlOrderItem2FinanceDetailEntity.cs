/*
 * Describes one fee line for an order, which can be tied to a shop, item or note. SqlOrderEntity
 * creates these lines through AddShop for shop freight and through AddFinanceFees for VAT and
 * conversion differences.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlOrderItem2FinanceDetailEntity : ISqlInsertEntity
    {
        [JsonIgnore]
        public string TableName => "finance.OrderItem2FinanceDetails";
        public Guid Id { get; set; }
        public long OrderId { get; set; }
        public long? ItemId { get; set; }
        public long? ShopId { get; set; }
        public Guid? NoteId { get; set; }
        public byte FeeItem { get; set; }
        public decimal Credit { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal? CnPrice { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime OperationTime { get; set; }
        public SqlOrderItem2FinanceDetailEntity(long? shopId, byte feeItem, int quantity, decimal price, decimal? cnPrice, string currencyCode, Guid? noteId = default)
        {
            Id = Guid.NewGuid();
            ShopId = shopId;
            FeeItem = feeItem;
            Quantity = quantity;
            Price = price;
            CnPrice = cnPrice;
            CurrencyCode = currencyCode;
            // Credit is fixed at construction as quantity times price, for example 3 at 4.50 gives
            // 13.50. Changing Quantity or Price later does not update it.
            Credit = quantity * price;
            OperationTime = DateTime.Now;
            NoteId = noteId;
        }
    }
}
