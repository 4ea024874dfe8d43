using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server.Services.Services
{
    /// <summary>
    /// IShopService over the ERP's Shops and Goods: a shop is found by its mall and name (made when the
    /// mall has none of that name), and a goods listing by its shop and name (made with the category,
    /// price, page, image and marketplace id given when the shop has none of that name). Rows made here
    /// are stamped by the system (id 0).
    /// </summary>
    public class ShopService : IShopService
    {
        public Mellatec.Api.Domain.Shop GetShop(int mall_id, string out_shop_id, string shop_name, string url)
        {
            using (var db = new ErpEntities())
            {
                var shop = db.Shops.FirstOrDefault(s => s.MallId == mall_id && s.ShopName == shop_name && s.DeletionStateCode == 0);
                if (shop == null)
                {
                    shop = new Shop
                    {
                        MallId = mall_id,
                        ShopName = shop_name ?? string.Empty,
                        StoreWebUrl = url ?? string.Empty,
                        Nick = shop_name ?? string.Empty,
                        CreatedOn = DateTime.Now,
                        CreatedByName = "system",
                        UniqueId = Guid.NewGuid()
                    };
                    db.Shops.AddObject(shop);
                    db.SaveChanges();
                }
                return new Mellatec.Api.Domain.Shop { ShopId = shop.ShopId, ShopName = shop.ShopName };
            }
        }

        public System.Collections.Generic.List<Mellatec.Api.Domain.Shop> BulkGetShops(System.Collections.Generic.List<Mellatec.Api.Domain.Shop> shops)
        {
            return shops.Select(s => GetShop(s.Mall.MallId, string.Empty, s.ShopName, string.Empty)).ToList();
        }

        public Mellatec.Api.Domain.Goods GetGoods(long shop_id, string goods_name, long category_id, decimal price, string detail_url, string default_image_url, string out_id)
        {
            using (var db = new ErpEntities())
            {
                var goods = db.Goods.FirstOrDefault(g => g.ShopId == shop_id && g.GoodsName == goods_name && g.DeletionStateCode == 0);
                if (goods == null)
                {
                    goods = new Good
                    {
                        ShopId = shop_id,
                        GoodsName = goods_name,
                        CategoryId = category_id,
                        Price = price,
                        GoodURL = detail_url,
                        DefaultImageUrl = default_image_url ?? string.Empty,
                        OutId = out_id,
                        CreateOn = DateTime.Now,
                        CreateByName = "system",
                        UniqueId = Guid.NewGuid(),
                        LastSoldOn = DateTime.Now
                    };
                    db.Goods.AddObject(goods);
                    db.SaveChanges();
                }
                return new Mellatec.Api.Domain.Goods { GoodsId = goods.GoodsId, GoodsName = goods.GoodsName, DetailUrl = goods.GoodURL, DefaultImageUrl = goods.DefaultImageUrl, CategoryId = goods.CategoryId };
            }
        }
    }
}
