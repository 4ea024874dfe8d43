/*
 * Exposes two fixed index names through static getters, "shops" and "goods", so every caller uses
 * the same spelling.
 */
namespace PelbeRex.GrabGoods.Services.ES
{
    public class ElasticIndexConfig
    {
        /// <summary>
        /// 店铺索引
        /// </summary>
        public static string ShopIndex
        {
            get { return "shops"; }
        }

        /// <summary>
        /// 商品索引
        /// </summary>
        public static string GoodsIndex
        {
            get { return "goods"; }
        }
    }
}
