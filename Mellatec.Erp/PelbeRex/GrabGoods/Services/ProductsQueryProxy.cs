/*
 * Turns one seller product request into a ProductsQuery in the constructor, then serves several
 * result shapes from that single query: a full goods list with prices, tags and the names of the
 * categories found, a light list for search, module products, search suggestions, and products for
 * a given id list. Every public method sends the same shared query object to ESQueryUtils and maps
 * the returned products with the request's language. GetProductsForIds overwrites the query's
 * product ids and sort, so any later call on the same instance runs with those values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response.Items;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Extensions;
using Mellatec.Utilities.Helpers;
using PelbeRex.GrabGoods.Services.ES;

namespace PelbeRex.GrabGoods.Services
{
    public class ProductsQueryProxy
    {
        /// <summary>
        /// Built once in the constructor and read by every query method; GetProductsForIds changes
        /// it in place.
        /// </summary>
        ProductsQuery query;
        string language;
        /// <summary>
        /// Used only to fetch the SellerTagsUtils instance in GetProductList.
        /// </summary>
        string UniqueId;
        public ProductsQueryProxy(SellerProductsRequest req)
        {
            UniqueId = req.UniqueId.ToString();
            query = new ProductsQuery()
            {
                Score = req.Score,
                QuerySortType = req.ProductsQuerySortType,
                CategoryId = req.CategoryId,
                ShopId = req.ShopId,
                ShopCategoryId = req.ShopCategoryId,
                MaxPrice = req.MaxPrice,
                MinPrice = req.MinPrice,
                ModuleId = req.ModuleId,
                IsSplit = req.IsSplit,
                Delivery = req.Delivery,
                Page = req.Page,
                PageSize = req.PageSize,
                Keyword = req.ProductKey,
                QueryShopType = req.QueryShopType,
                SellerQueryKey = req.SellerQueryKey,
                ShowShopType = req.ShowShopType,
                LatSize = req.LatSize,
                LngSize = req.LngSize
            };
            // A single ProductId narrows the search to that product; without one the id list stays
            // as the empty list created by ProductsQuery's constructor.
            if (req.ProductId.HasValue)
            {
                query.ProductIds.Add(req.ProductId.Value);
            }
            // GetProductList calls ToUpper on this value, so that method needs a non-null
            // language.
            language = req.Language;
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <returns></returns>
        public SellerProductsResponse GetProductList()
        {
            var response = new SellerProductsResponse();
            // Gathers the category ids of every returned product, duplicates included;
            // GetCategories removes the duplicates before looking up names.
            List<long> cids = new List<long>();

            // total comes back separately from the product list and goes straight into
            // response.Total.
            var (products, total) = ESQueryUtils.ProductsQuery(query);
            response.Total = total;
            SellerTagsUtils tagsUtils = SellerTagsUtils.GetInstance(UniqueId);

            products.ForEach(p =>
           {
               var goods = new GoodsListItem()
               {
                   GoodsName = ProductParametersUtils.GetLocalizationName(p.ProductName, p.ProductNameEN, p.ProductNameCN, language),
                   ImgUrl = p.HomeImg,
                   MallId = p.MallId
               };
               // Products with MallId 111036 carry their id as a number in SellerPId; all others
               // get it as a string in OutId.
               if (goods.MallId == 111036)
               {
                   goods.SellerPId = p.ProductId;
               }
               else
               {
                   goods.OutId = p.ProductId.ToString();
               }
               if (p.ShopCategoryIdV2 != null)
               {
                   // Guid.Parse throws if a HeadId is not in GUID format.
                   goods.ShopCategoryId = p.ShopCategoryIdV2.Select(s => new SellerCategory(){ CategoryId= Guid.Parse(s.HeadId),Sort= s.Sort}).ToList();
               }
               goods.DiscountRate = p.DiscountRate;
               goods.HasSkus = p.HasSkus;
               goods.SalesNum = p.SaleCount;
               // With a discount, Price shows the discounted amount and OriginalPrice the list
               // price. For example, Price 8 with DiscountPrice 6 gives Price "6" and
               // OriginalPrice "8"; without a discount OriginalPrice is left unset.
               if (p.DiscountPrice.HasValue)
               {
                   goods.Price = p.DiscountPrice.ToString();
                   goods.OriginalPrice = p.Price.ToString();
               }
               else
               {
                   goods.Price = p.Price.ToString();
               }
               // ToUpper makes the match case-insensitive, so "kh" picks KhUnit and "en" picks
               // EnUnit; any other language falls back to CnUnit.
               goods.Unit = (language.ToUpper() == "KH") ? p.KhUnit : (language.ToUpper() == "EN") ? p.EnUnit : p.CnUnit;
               goods.ShopId = p.ShopId;
               goods.ShopName = p.ShopName;
               goods.InitialPurchaseQuantity =p.InitialPurchaseQuantity;
               if (p.ListMarketingCouponTemplatesProducts != null)
               {
                   goods.ListMarketingCouponTemplatesProducts = p.ListMarketingCouponTemplatesProducts.ToList();
               }
               if (p.TagList != null)
               {
                   p.TagList.ForEach(t =>
                   {
                       goods.Tags.Add(new SellerTag() { Value = DataTypeHelper.GetByte(t.Value), Parameters = t.Parameters });
                   });
                   // TagConvert replaces the whole list with its localised result; goods without a
                   // TagList keep Tags exactly as the GoodsListItem created it.
                   goods.Tags = tagsUtils.TagConvert(goods.Tags, language);
               }
               goods.StockQty =p.StockQty;
               response.Goods.Add(goods);
               if (p.CategoryIds != null)
               {
                   cids.AddRange(p.CategoryIds.ToList());
               }
           });

            // Category names are fetched in one lookup for the whole result after the loop, not
            // once per product.
            response.QueryCategories = GetCategories(cids);
            return response;
        }
        List<Categories> GetCategories(List<long> cids)
        {
            List<Categories> cats = new List<Categories>();

            // For example, ids [5, 3, 5] become "5,3"; an empty list gives "", so the database is
            // skipped and an empty list is returned.
            string catQuery = cids.Distinct().ToArray().Join(",");
            if (catQuery.Length > 0)
            {
                SqlParameter[] parameters =
                {
                    new SqlParameter("@language", language)
                };
                // The numeric ids are written into the IN clause text, while the language goes in
                // as @language; the CASE returns ENName for 'EN', KHName for 'KH' and Name
                // otherwise.
                cats = DB.GetData("SELECT DISTINCT CategoryId,(CASE WHEN @language = 'EN' THEN ENName WHEN @language ='KH' THEN KHName else Name END) AS CategoryName FROM [dbo].[Hishop_Categories] WHERE  WebsiteId = 9 AND CategoryId in ("+catQuery+")", DB.DataBase.TrackShopSideDB, parameters).ToModelList<Categories>();
            }
            return cats;
        }

        /// <summary>
        /// 获取简要商品信息列表
        /// </summary>
        /// <returns></returns>
        public List<SimpleProducts> GetSimpleProductList()
        {
            List<SimpleProducts> products = new List<SimpleProducts>();
            // The total is not used by this method.
            var (ps, total) = ESQueryUtils.ProductsQuery(query);
            ps.ForEach(s =>
            {
                SimpleProducts p = new SimpleProducts()
                {
                    ProductId = s.ProductId,
                    SearchKey = s.AllKeyWord?.ToLower(),
                    ProductName = ProductParametersUtils.GetLocalizationName(s.ProductName, s.ProductNameEN, s.ProductNameCN, language),
                    ProductImg = s.HomeImg,
                    Price = s.Price,
                    DiscountPrice = s.DiscountPrice,
                    ShopId = s.ShopId,
                    ShopTypeId = s.ShopTypeId == 0 ? null : (int?)s.ShopTypeId,
                    MallId = s.MallId
                };

                //如果有满减多优惠的市场 搜索列表显示最低价格活动
                if (s.ListMarketingCouponTemplatesProducts != null && s.ListMarketingCouponTemplatesProducts.Count > 0)
                {
                   var MinDiscountPrice = s.ListMarketingCouponTemplatesProducts.Min(c => c.DiscountPrice);
                    // The coupon minimum replaces the discount when the product has none, or when
                    // it is positive and lower. For example, a discount of 10 with a minimum of 7
                    // becomes 7, and a minimum of 0 leaves 10; with no discount, even a minimum of
                    // 0 is taken.
                    if (!p.DiscountPrice.HasValue || (p.DiscountPrice.HasValue && MinDiscountPrice > 0 && MinDiscountPrice< p.DiscountPrice.Value))
                    {
                        p.DiscountPrice = MinDiscountPrice;
                    }
                }
               

                products.Add(p);
            });

            return products;
        }
        /// <summary>
        /// 获取数模化商品信息列表
        /// </summary>
        /// <returns></returns>
        public List<ModuleProduct> GetModuleProducts()
        {
            List<ModuleProduct> md = new List<ModuleProduct>();
            var (products, total) = ESQueryUtils.ProductsQuery(query);
            products.ForEach(p =>
            {
                md.Add(new ModuleProduct()
                {
                    MallId = p.MallId,
                    OutId = p.MallId == (byte)GoodsStorage.Xiaoshubao ? p.ExtendProductId : p.ProductId.ToString(),
                    Price = p.Price,
                    ProductName = p.ProductName,
                    ProductImgUrl = p.HomeImg
                });
            });

            return md;
        }
        /// <summary>
        /// 获取搜索建议
        /// </summary>
        /// <returns></returns>
        public List<SearchHotKey> GetSearchSuggestion()
        {
            List<SearchHotKey> hotKeys = new List<SearchHotKey>();
            // Uses SearchSuggest instead of ProductsQuery, and only the localised name of each hit
            // is kept.
            var products = ESQueryUtils.SearchSuggest(query);
            products.ForEach(p =>
            {
                var keys = new SearchHotKey()
                {
                    Value = ProductParametersUtils.GetLocalizationName(p.ProductName, p.ProductNameEN, p.ProductNameCN, language)
                };
                hotKeys.Add(keys);
            });

            return hotKeys;
        }
        /// <summary>
        /// 获取指定商品ID列表的商品信息（按指定的方式排序）
        /// </summary>
        /// <param name="pids">商品ID列表</param>
        /// <param name="sort">按指定方式排序（QuerySortType 字段）</param>
        /// <returns>商品列表</returns>
        public List<ProductESModel> GetProductsForIds(List<long> pids, ProductsQuerySortEnums? sort = null)
        {
            // Replaces the whole id list, including any ProductId the constructor added, and the
            // change stays on the shared query.
            query.ProductIds = pids;
            if (sort != null)
            {
                // A null sort keeps the sort type taken from the request.
                query.QuerySortType = (byte)sort;
            }

            var products = ESQueryUtils.ProductsQuery(query);

            // Item1 is the product list; the total in Item2 is dropped.
            return products.Item1;
        }
    }
}
