namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The malls' shops and their goods, of which this holds what the services built so far ask for.
    /// </summary>
    public interface IShopService
    {
        /// <summary>
        /// The shop of the mall with the name (or the page given), made when the mall has none yet.
        /// </summary>
        Mellatec.Api.Domain.Shop GetShop(int mall_id, string out_shop_id, string shop_name, string url);

        /// <summary>
        /// The goods of the shop with the name, made (with the category, price, page, image and
        /// marketplace id given) when the shop has none of that name yet.
        /// </summary>
        /// <summary>The shops given (by mall and name), each found or made as GetShop does, in the order given.</summary>
        System.Collections.Generic.List<Mellatec.Api.Domain.Shop> BulkGetShops(System.Collections.Generic.List<Mellatec.Api.Domain.Shop> shops);

        Mellatec.Api.Domain.Goods GetGoods(long shop_id, string goods_name, long category_id, decimal price, string detail_url, string default_image_url, string out_id);
    }
}
