using System;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// A line of the customer's shopping cart (kept in Redis) that an order is made from: the goods
    /// (name, page, image, sku; names also in Chinese and English; the id as the mall's page shows it, EncryptionOutID), its shop and mall, quantity and prices (Price in the customer's
    /// currency, RmbPrice in yuan), the customer's notes, and the purchasing site it is bought on.
    /// </summary>
    [Serializable]
    public class RedisShoppingCart
    {
        public Guid Id { get; set; }

        public long ShopId { get; set; }

        public string ShopName { get; set; }

        public string MallId { get; set; }

        public string ProductName { get; set; }

        public string ProductCnName { get; set; }

        public string ProductEnName { get; set; }

        public string EncryptionOutID { get; set; }

        public string SkuCnName { get; set; }

        public string SkuEnName { get; set; }

        public string GoodsSource { get; set; }

        public string ProductUrl { get; set; }

        public string ProductImgUrl { get; set; }

        public long CategoryId { get; set; }

        public string SkuId { get; set; }

        public string SkuName { get; set; }

        public long Quantity { get; set; }

        public decimal Price { get; set; }

        public decimal RmbPrice { get; set; }

        public string Remark { get; set; }

        public string RemarkImg { get; set; }

        public string CustomerMemo { get; set; }

        public string OutId { get; set; }

        public int PurchasingSiteId { get; set; }
    }
}
