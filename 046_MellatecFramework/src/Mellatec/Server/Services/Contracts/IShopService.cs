namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The malls' shops and their goods, of which this holds what the services built so far ask for.
    /// </summary>
    public interface IShopService
    {
        /// <summary>
        /// The goods of the shop with the name, made (with the category, price, page, image and
        /// marketplace id given) when the shop has none of that name yet.
        /// </summary>
        Mellatec.Api.Domain.Goods GetGoods(long shop_id, string goods_name, long category_id, decimal price, string detail_url, string default_image_url, string out_id);
    }
}
