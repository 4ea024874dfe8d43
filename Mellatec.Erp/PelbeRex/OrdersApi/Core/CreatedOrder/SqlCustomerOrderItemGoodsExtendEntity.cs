/*
 * Holds the product details kept beside an order item: source links, names in several languages,
 * SKU titles, mall and shop, plus the creator name and time. Every settable value except
 * OrderItemId and CreatedOn comes straight from the constructor's arguments.
 */
using Newtonsoft.Json;
using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlCustomerOrderItemGoodsExtendEntity : ISqlInsertEntity
    {
        public Guid Id => Guid.NewGuid();
        /// <summary>
        /// OrderItemId is not set by the constructor and stays 0 until it is assigned.
        /// </summary>
        public long OrderItemId { get; set; }
        public string GoodsImgUrl { get; set; }
        public string GoodsUrl { get; set; }
        public string GoodsName { get; set; }
        public string GoodsCnName { get; set; }
        public string GoodsEnName { get; set; }
        public string OutId { get; set; }
        public string OutSkuId { get; set; }
        public string SkuTitle { get; set; }
        public string SkuEnTitle { get; set; }
        public string SkuCnTitle { get; set; }
        public int MallId { get; set; }
        public long ShopId { get; set; }
        public string ShopName { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedByName { get; set; }

        public string EncryptionOutID { get; set; }

        public string GoodsSource { get; set; }

        [JsonIgnore]
        public string TableName => "trade.CustomerOrderItemGoodsExtends";

        /// <summary>
        /// Arguments map one-to-one onto properties, so callers must keep the three title strings
        /// in the order plain, English, Chinese, with the SKU titles in the same pattern.
        /// </summary>
        public SqlCustomerOrderItemGoodsExtendEntity(string goodsImgUrl, string goodsUrl, string goodsName, string goodsCnName, string goodsEnName, string outId, string outSkuId, string skuTitle, string skuEnTitle, string skuCnTitle, int mallId, long shopId, string shopName, string createdByName, string encryptionOutID, string goodsSource)
        {
            GoodsImgUrl = goodsImgUrl;
            GoodsUrl = goodsUrl;
            GoodsName = goodsName;
            GoodsCnName = goodsCnName;
            GoodsEnName = goodsEnName;
            OutId = outId;
            OutSkuId = outSkuId;
            SkuTitle = skuTitle;
            SkuEnTitle = skuEnTitle;
            SkuCnTitle = skuCnTitle;
            MallId = mallId;
            ShopId = shopId;
            ShopName = shopName;
            // CreatedOn is the only field taken from the clock instead of an argument.
            CreatedOn = DateTime.Now;
            CreatedByName = createdByName;
            EncryptionOutID = encryptionOutID;
            // EncryptionOutID and GoodsSource are passed through unchanged as the last two
            // arguments.
            GoodsSource = goodsSource;
        }
    }
}
