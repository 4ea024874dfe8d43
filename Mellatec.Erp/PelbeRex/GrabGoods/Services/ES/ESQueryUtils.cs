/*
 * Builds and runs Elasticsearch queries for shops and products, returning one page of hits with
 * the total count, plus a short prefix-based suggestion list. ShopsQuery and ProductsQuery each
 * create a static client on first use and keep it in a shared field for later calls, while
 * SearchSuggest builds a fresh client every time. Each method turns the request object into filter
 * and sort conditions on a search descriptor and runs it. On a server error it writes a trace
 * entry but still returns whatever documents and total came back. ShopESModel and ProductESModel,
 * with their nested types, are the document shapes the hits are read into.
 */
using Mellatec.Api;
using Loda.Framework.Elasticsearch;
using Loda.Framework.Elasticsearch.Models;
using Nest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Domain.Items.Enums;
using Mellatec.Api.Request.Items.Elasticsearch;
using Mellatec.Api.Response.Items;
using Mellatec.Offline.Repositories.Items;
using Mellatec.Trace.ServerSide;

namespace PelbeRex.GrabGoods.Services.ES
{
    /// <summary>
    /// 店铺/商品搜索
    /// </summary>
    public class ESQueryUtils
    {
        /// <summary>
        /// Created against the shop index on the first ShopsQuery call and reused by every later
        /// call in the process.
        /// </summary>
        private static ElasticInitClient _shopClient;
        /// <summary>
        /// Created against the goods index on the first ProductsQuery call and reused by later
        /// calls; SearchSuggest does not use it.
        /// </summary>
        private static ElasticInitClient _productClient;

        /// <summary>
        /// 店铺搜索
        /// </summary>
        public static (List<ShopESModel>, int) ShopsQuery(ShopsQuery query)
        {
            if (_shopClient == null)
            {
                _shopClient = new ElasticInitClient(ElasticIndexConfig.ShopIndex);
            }
            // A PageSize of zero or less keeps this default, so one request can ask for up to
            // 10000 shops; PageSize 20 gives 20.
            int size = 10000;
            // Page is 1-based in the request and 0-based for the descriptor: Page 0 and Page 1
            // both map to 0, and Page 3 maps to 2.
            int page = query.Page == 0 ? 0 : (query.Page - 1);
            if (query.PageSize > 0) size = query.PageSize;
            var descriptor = _shopClient.CreateSearchDescriptor<ShopESModel>(page, size);

            // Hotter and Deduction both order by MonthlySales, highest first; any other value,
            // including 0, falls back to Sort on CreationTime rather than SortDesc.
            switch (query.QuerySortType)
            {
                case (int)QueryShopSortTypeEnum.Hotter:
                    descriptor.SortDesc(p => p.MonthlySales);
                    break;
                case (int)QueryShopSortTypeEnum.Deduction:
                    descriptor.SortDesc(p => p.MonthlySales);
                    break;
                default:
                    descriptor.Sort(p => p.CreationTime);
                    break;
            }

            // Shops whose ProductNum is 0 are left out of every shop search.
            descriptor.AddGreaterThan(p => p.ProductNum, 0);
            // A ShopIds list does not replace the filter chosen below; it is combined with the
            // ShopId, TenantId or shop-type condition.
            if (query.ShopIds.Count > 0)
            {
                descriptor.AddTerms(p => p.ShopId, query.ShopIds.Cast<object>().ToArray());
            }
            // Only one of these three filters applies, in this precedence: ShopId, then TenantId,
            // then shop type. The shop-type filter is used only when neither id is given, and a
            // QueryShopType of 0 becomes Retail.
            if (query.ShopId.HasValue)
            {
                descriptor.AddTerm(p => p.ShopId, query.ShopId.Value.ToString());
            }
            else if (query.TenantId.HasValue)
            {
                descriptor.AddTerm(p => p.TenantId, query.TenantId.Value.ToString());
            }
            else
            {
                var queryShopType = query.QueryShopType == 0 ? (byte)ShopTypeEnum.Retail : query.QueryShopType;
                descriptor.AddTerm(p => p.ShopTypeId, queryShopType.ToString());
            }
            if (query.Tags.Count > 0)
            {
                // NewShop is not matched as a stored tag. It becomes a CreationTime window
                // covering the last 14 days from local now, and it is removed from query.Tags,
                // changing the caller's list, so that only the remaining tags reach the Tags terms
                // filter.
                if (query.Tags.Contains((byte)ShopTagEnum.NewShop))
                {
                    descriptor.AddDateTimeGreaterThanEqual(p => p.CreationTime, DateTime.Now.AddDays(-14));
                    query.Tags.Remove((byte)ShopTagEnum.NewShop);
                }
                descriptor.AddTerms(p => p.Tags, query.Tags.Cast<object>().ToArray());
            }
            if (!string.IsNullOrEmpty(query.Keyword))
            {
                // The keyword is URL-decoded as UTF-8 before the ShopName phrase match, so a '+'
                // in the incoming keyword is matched as a space.
                descriptor.AddMatchPhrase(p => p.ShopName, HttpUtility.UrlDecode(query.Keyword, System.Text.Encoding.UTF8));
            }
            if (!string.IsNullOrEmpty(query.ModuleId))
            {
                descriptor.AddMatchPhrase(p => p.ActivityModuleIds, query.ModuleId);
            }
            if (!string.IsNullOrEmpty(query.CategoryIds))
            {
                // Splits on commas and drops empty entries, so "3,,5," yields "3" and "5". The ids
                // stay strings for the Categories terms filter.
                var ids = query.CategoryIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                descriptor.AddTerms(p => p.Categories, ids.Cast<object>().ToArray());
            }

            var response = _shopClient.Search<ShopESModel>(descriptor);
            // A server error is only traced. Execution continues, and the caller receives the
            // response's documents and total as if the search had succeeded.
            if (response.ServerError != null)
            {
                ServerSide.Instance.Info("ES店铺搜索出错",
                "DebugInfo:" + response.DebugInformation
                + ",ErrorString:" + response.ServerError.Error.ToString());
            }
            // The hit total is narrowed to int for the returned tuple.
            return (response.Documents.ToList(), (int)response.Total);
        }

        /// <summary>
        /// 商品搜索
        /// </summary>
        public static (List<ProductESModel>, int) ProductsQuery(ProductsQuery query)
        {
            if (_productClient == null)
            {
                _productClient = new ElasticInitClient(ElasticIndexConfig.GoodsIndex);
            }
            // Uses the same page mapping as ShopsQuery, but PageSize is passed as given, without
            // the 10000 fallback used for shops.
            int page = query.Page == 0 ? 0 : (query.Page - 1);
            int pageSize = query.PageSize;
            var descriptor = _productClient.CreateSearchDescriptor<ProductESModel>(page, pageSize);
            // Sorts are requested in this order: relevance score first, then the field chosen
            // below, then StockSort at the end. In Elasticsearch each later key only orders hits
            // that tie on the earlier ones.
            descriptor.AddSort(new FieldSort { Field = "_score", Order = SortOrder.Descending });
            // Both monthly-sales values, and any value not listed, order by SaleCount descending.
            // The two recommendation values order by their sort-id fields using Sort, not
            // SortDesc.
            switch (query.QuerySortType)
            {
                case (int)QueryProductSortTypeEnum.SortByMonthlySalesDesc:
                    descriptor.SortDesc(p => p.SaleCount);
                    break;
                case (int)QueryProductSortTypeEnum.SortByMonthlySales:
                    descriptor.SortDesc(p => p.SaleCount);
                    break;
                case (int)QueryProductSortTypeEnum.PriceAsc:
                    descriptor.Sort(p => p.Price);
                    break;
                case (int)QueryProductSortTypeEnum.PriceDesc:
                    descriptor.SortDesc(p => p.Price);
                    break;
                case (int)QueryProductSortTypeEnum.UploadTime:
                    descriptor.SortDesc(p => p.CreationTime);
                    break;
                case (int)QueryProductSortTypeEnum.RecommendationProductsDESC:
                    descriptor.Sort(p => p.RecommendProductsForSortId);
                    break;
                case (int)QueryProductSortTypeEnum.RecommendationProductsDetailDESC:
                    descriptor.Sort(p => p.RecommendProductsDetailForSortId);
                    break;
                default:
                    descriptor.SortDesc(p => p.SaleCount);
                    break;
            }

            // When SellerQueryKey is set, this branch adds only the AllKeyWord phrase match. The
            // module, product id, shop, delivery, category, heat, price and keyword filters in the
            // other branch are all skipped.
            if (!string.IsNullOrEmpty(query.SellerQueryKey))
            {
                // SellerQueryKey overwrites Keyword, yet the keyword block below is in the other
                // branch and never runs here; the phrase match uses the URL-decoded
                // SellerQueryKey.
                query.Keyword = Helper.EscapeQueryChars(HttpUtility.UrlDecode(query.SellerQueryKey, System.Text.Encoding.UTF8));
                descriptor.AddMatchPhrase(p => p.AllKeyWord, HttpUtility.UrlDecode(query.SellerQueryKey, System.Text.Encoding.UTF8));
            }
            else
            {
                // Records whether a module filter was added, so that module listings skip the
                // default shop-type and mall scoping further down.
                var containModuleId = false;
                if (!string.IsNullOrEmpty(query.ModuleId))
                {
                    containModuleId = true;
                    descriptor.AddMatchPhrase(p => p.ActivityModuleIds, query.ModuleId);
                }
                // Explicit ProductIds replace shop scoping: when ids are given, neither ShopId nor
                // the default shop type and mall filter is applied.
                if (query.ProductIds.Count > 0)
                {
                    descriptor.AddTerms(p => p.ProductId, query.ProductIds.Cast<object>().ToArray());
                }
                else
                {
                    if (query.ShopId != null)
                    {
                        descriptor.AddQueryString(p => p.ShopId, query.ShopId.ToString());
                    }
                    else if (!containModuleId)
                    {
                        // This is reached only when ProductIds, ShopId and ModuleId are all
                        // absent; for example, a request carrying only a Keyword gets this path. A
                        // QueryShopType of 0 becomes Retail, and the fixed mall id filter is added
                        // alongside it.
                        var queryShopType = query.QueryShopType == 0 ? (byte)ShopTypeEnum.Retail : query.QueryShopType;
                        descriptor.AddTerm(p => p.ShopTypeId, queryShopType.ToString());
                        descriptor.AddQueryString(p => p.MallId, "111036");
                    }
                }
                if (query.ShowShopType != null)
                {
                    // A ShowShopType of 0 requires a positive RecommendProductsForSortId; any
                    // other non-null value requires a positive RecommendProductsDetailForSortId.
                    if (query.ShowShopType == 0)
                    {
                        descriptor.AddGreaterThan(p => p.RecommendProductsForSortId, 0);
                    }
                    else
                    {
                        descriptor.AddGreaterThan(p => p.RecommendProductsDetailForSortId, 0);
                    }
                }
                if (!string.IsNullOrEmpty(query.Delivery))
                {
                    var country = "1";
                    // Delivery is lowercased before the comparison, so "KH" and "kh" both select
                    // the second country value; any other non-empty value uses "1".
                    if (query.Delivery.ToLower() == "kh")
                    {
                        country = "1241100716";
                    }
                    descriptor.AddQueryString(p => p.Country, country);
                }
                if (query.IsSplit)
                {
                    // Adds the same mall filter as the default shop-type branch, so the two can
                    // appear together on one query.
                    descriptor.AddQueryString(p => p.MallId, "111036");
                }
                if (query.ShopCategoryId != null)
                {
                    // The id's string form is upper-cased before the phrase match against the
                    // ShopCategoryId array.
                    descriptor.AddMatchPhrase(p => p.ShopCategoryId, query.ShopCategoryId.ToString().ToUpper());
                }
                if (query.Score != null)
                {
                    // Score caps Heat at an inclusive range starting at zero: Score 5 keeps
                    // products with Heat from 0 to 5.
                    descriptor.AddLessThanEqual(p => p.Heat, (double)query.Score.Value);
                    descriptor.AddGreaterThanEqual(p => p.Heat, 0);
                }
                if (query.CategoryId.Count() > 0)
                {
                    // Only a QueryShopType exactly equal to Retail matches CategoryIds. Every
                    // other value matches SellerCategoryIds, including 0, which this method treats
                    // as Retail elsewhere.
                    if (query.QueryShopType == (int)ShopTypeEnum.Retail)
                    {
                        descriptor.AddTerms(p => p.CategoryIds, query.CategoryId.Cast<object>().ToArray());
                    }
                    else
                    {
                        descriptor.AddTerms(p => p.SellerCategoryIds, query.CategoryId.Cast<object>().ToArray());
                    }
                }
                if (query.MinPrice != null || query.MaxPrice != null)
                {
                    // Missing bounds are filled in before the range is built. MinPrice 10 alone
                    // gives 10 to 99999, and MaxPrice 50 alone gives 0 to 50; both bounds are cast
                    // to double.
                    decimal minPrice = query.MinPrice == null ? decimal.Zero : (decimal)query.MinPrice;
                    decimal maxPrice = query.MaxPrice == null ? new decimal(99999) : (decimal)query.MaxPrice;
                    descriptor.AddLessThanEqual(p => p.Price, (double)maxPrice);
                    descriptor.AddGreaterThanEqual(p => p.Price, (double)minPrice);
                }
                // A whitespace-only keyword is skipped, but a keyword that passes the check is
                // used untrimmed across the three name fields and AllKeyWord.
                if (!string.IsNullOrEmpty(query.Keyword?.Trim()))
                {
                    descriptor.AddQuerySegmentAndDoubleMatch(
                        x => x.ProductNameCN,
                        x => x.ProductNameEN,
                        x => x.ProductName,
                        x => x.AllKeyWord,
                        query.Keyword);
                    // Every keyword search is also limited to documents whose SaleStatusId equals
                    // the UnderTheShelf value.
                    descriptor.AddTerm(x => x.SaleStatusId, ((int)SaleStatusTypeEnum.UnderTheShelf).ToString());
                }
            }
            // This sort is added in both branches after every other sort, so StockSort only orders
            // hits that tie on all the earlier keys.
            descriptor.Sort(p => p.StockSort);
            var response = _productClient.Search<ProductESModel>(descriptor);
            // As with shops, a server error is only traced, and the documents and total are still
            // returned.
            if (response.ServerError != null)
            {
                ServerSide.Instance.Info("ES商品搜索出错",
                "DebugInfo:" + response.DebugInformation
                + ",ErrorString:" + response.ServerError.Error.ToString());
            }
            return (response.Documents.ToList(), (int)response.Total);
        }

        /// <summary>
        /// 搜索联想
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static List<ProductESModel> SearchSuggest(ProductsQuery query)
        {
            // A new client is built on every call instead of reusing the cached product client.
            var client = new ElasticInitClient(ElasticIndexConfig.GoodsIndex);

            // Suggestions always come from the first page and hold at most 10 hits.
            var descriptor = client.CreateSearchDescriptor<ProductESModel>(0, 10);
            // The keyword is used as given here, without the URL decoding or escaping that
            // ProductsQuery applies.
            descriptor.AddPrefixMatchQuery(p => p.AllKeyWord, query.Keyword);
            descriptor.AddMatch(p => p.MallId, "111036");

            // SuperMarket limits ShopTypeId to the range from SuperMarket up to 3. The value 4
            // keeps ShopTypeId 4 and above, and any other value keeps ShopTypeId at or below
            // Retail.
            switch (query.QueryShopType)
            {
                case (int)ShopTypeEnum.SuperMarket:
                    descriptor.AddLessThanEqual(p => p.ShopTypeId, 3);
                    descriptor.AddGreaterThanEqual(p => p.ShopTypeId, (int)ShopTypeEnum.SuperMarket);
                    break;
                case 4:
                    descriptor.AddGreaterThanEqual(p => p.ShopTypeId, 4);
                    break;
                default:
                    descriptor.AddLessThanEqual(p => p.ShopTypeId, (int)ShopTypeEnum.Retail);
                    break;
            }
            // This method has no error check; a failed search returns whatever Documents the
            // response holds.
            var response = client.Search<ProductESModel>(descriptor);
            return response.Documents.ToList();
        }
    }

    /// <summary>
    /// 商品搜索模型
    /// </summary>
    [ElasticsearchType(IdProperty = "id")]
    public class ProductESModel
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }
        public string ExtendProductId { get; set; }
        /// <summary>
        /// 商品路径
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 本地名称
        /// </summary>
        public string ProductNameCN { get; set; }
        /// <summary>
        /// 商品英文
        /// </summary>
        public string ProductNameEN { get; set; }
        public string LowerText { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price { get; set; }
        public decimal? DiscountPrice { get; set; }
        public string DiscountRate { get; set; }
        /// <summary>
        /// 店铺Id
        /// </summary>
        public long ShopId { get; set; }
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string ShopName { get; set; }
        /// <summary>
        /// 店铺分类Id
        /// </summary>
        public string[] ShopCategoryId { get; set; }
        public ShopCategoryIdV2[] ShopCategoryIdV2 { get; set; }
        /// <summary>
        /// 商品分类Id
        /// </summary>
        public long[] CategoryIds { get; set; }

        /// <summary>
        /// 商品分类Id卖家的
        /// </summary>
        public long[] SellerCategoryIds { get; set; }

        /// <summary>
        /// 商品首页轮播图,用作商品页面主图
        /// </summary>
        public string HomeImg { get; set; }

        /// <summary>
        /// 商品类别
        /// </summary>
        public long CategoryId { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 销售情况
        /// </summary>
        public int SaleCount { get; set; }
        /// <summary>
        /// 热度搜索
        /// </summary>
        public decimal Heat { get; set; }
        /// <summary>
        /// 商品状态
        /// </summary>
        public int SaleStatusId { get; set; }
        /// <summary>
        /// 是否多规格
        /// </summary>
        public bool HasSkus { get; set; }
        /// <summary>
        /// 店铺类型
        /// </summary>
        public int ShopTypeId { get; set; }
        /// <summary>
        /// ProductsQuery phrase-matches ModuleId against these values.
        /// </summary>
        public string[] ActivityModuleIds { get; set; }
        public List<ModuleDataDto> ActivityModuleIdsV2 { get; set; }

        /// <summary>
        /// ProductsQuery and SearchSuggest both filter this field by the fixed mall id.
        /// </summary>
        public int MallId { get; set; }
        public string[] Imgs { get; set; }
        public string CnUnit { get; set; }
        public string EnUnit { get; set; }
        public string KhUnit { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public long Country { get; set; }
        /// <summary>
        /// 推荐商品排序
        /// </summary>
        public int RecommendProductsForSortId { get; set; }

        /// <summary>
        /// 营销优惠券信息
        /// </summary>
        public List<MarketingCouponTemplatesEs> ListMarketingCouponTemplatesProducts { get; set; }
        /// <summary>
        /// 标签列表
        /// </summary>
        public List<TagModel> TagList { get; set; }

        /// <summary>
        /// 累计购买数量
        /// </summary>
        public int InitialPurchaseQuantity { get; set; }
        /// <summary>
        /// 周边推荐商品排序
        /// </summary>
        public int RecommendProductsDetailForSortId { get; set; }
        public GeoLocation Location { get; set; }
        /// <summary>
        /// 商品库存
        /// </summary>
        public int StockQty { get; set; }
        /// <summary>
        /// AllKeyWord
        /// </summary>
        public string AllKeyWord { get; set; }
        /// <summary>
        /// 商品库存排序
        /// </summary>
        public int StockSort { get; set; }
    }
    /// <summary>
    /// Pairs a HeadId with a Sort value and is stored as an array on each product document.
    /// </summary>
    public class ShopCategoryIdV2
    {
        public string HeadId { get; set; }
        public int Sort { get; set; }
    }
    /// <summary>
    /// Module entry held in ActivityModuleIdsV2 on both product and shop documents; its Sort value
    /// is nullable.
    /// </summary>
    public class ModuleDataDto
    {
        public string ModuleId { get; set; }
        public string ShopId { get; set; }
        public int? Sort { get; set; }
    }
    /// <summary>
    /// 店铺搜索模型
    /// </summary>
    public class ShopESModel
    {
        /// <summary>
        /// ShopsQuery filters shops on ProductNum, ShopId, TenantId, ShopTypeId, Tags, ShopName,
        /// ActivityModuleIds and Categories, and sorts them on MonthlySales or CreationTime.
        /// </summary>
        public long id { get; set; }
        public long ShopId { get; set; }
        /// <summary>
        /// Matched by a terms filter against the request's tag bytes after NewShop has been
        /// removed.
        /// </summary>
        public List<string> Tags { get; set; }
        public List<string> Categories { get; set; }
        public byte DeliveryType { get; set; }
        public bool IsCashOnDelivery { get; set; }
        public int MonthlySales { get; set; }
        /// <summary>
        /// 配送基础时长
        /// </summary>
        public int PreparationTime { get; set; }
        public bool IsSelf { get; set; }
        public decimal SendCost { get; set; }
        public decimal FloorSendCost { get; set; }
        public decimal DistributionScope { get; set; }
        public double LatSize { get; set; }
        public double LngSize { get; set; }
        public GeoLocation GeoLocation { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public byte BusinessStatusId { get; set; }
        public int CreatedMonth { get; set; }
        public decimal Evaluation { get; set; }

        public int ChatResponseSpeed { get; set; }
        public decimal ChatResponseRate { get; set; }
        /// <summary>
        /// Must be greater than 0 for the shop to appear in ShopsQuery results.
        /// </summary>
        public int ProductNum { get; set; }
        public string Description { get; set; }

        public string ShopKhDescription { get; set; }
        public string ShopEnDescription { get; set; }
        public string ShopLogo { get; set; }
        public string ShopName { get; set; }
        public string ShopKhName { get; set; }
        public string ShopEnName { get; set; }
        public string DiscountRate { get; set; }
        /// <summary>
        /// 店铺类型
        /// </summary>
        public byte ShopTypeId { get; set; }
        /// <summary>
        /// 免配送费起步价
        /// </summary>
        public int FreeDeliverFeeOr { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 权重值
        /// </summary>
        public int ShopWeight { get; set; }
        /// <summary>
        /// 店铺到平台距离
        /// </summary>
        public decimal ShopToPlatformDistance { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        public int PaymentType { get; set; }
        /// <summary>
        /// 增值税比例
        /// </summary>
        public decimal? ShopVATRate { get; set; }
        /// <summary>
        /// 店铺营业时间
        /// </summary>
        public ShopWeekBusinessTime[] ListShopBusinessTimeNew { get; set; }
        public string[] ActivityModuleIds { get; set; }
        public List<ModuleDataDto> ActivityModuleIdsV2 { get; set; }
        /// <summary>
        ///优惠劵信息
        /// </summary>
        public List<MarketingCouponTemplatesShops> ListMarketingCouponTemplatesShops { get; set; }
        public List<MarketingForPlatformToShopCostItem> ListmarketingForPlatformToShopCostItem { get; set; }
        /// <summary>
        /// 标签列表
        /// </summary>
        public List<TagModel> TagList { get; set; }
        /// <summary>
        /// Nullable; matched as a string term only when the request has a TenantId but no ShopId.
        /// </summary>
        public int? TenantId { get; set; }
        public bool IsMain { get; set; }
    }

    /// <summary>
    /// Element of ShopESModel.ListmarketingForPlatformToShopCostItem; only the activity id is
    /// carried.
    /// </summary>
    public class MarketingForPlatformToShopCostItem
    {
        /// <summary>
        /// 活动id
        /// </summary>
        public Guid ActivityId { get; set; }
    }
    /// <summary>
    /// One entry per weekday, with start and end hours kept as strings rather than time values.
    /// </summary>
    public class ShopWeekBusinessTime
    {
        public int WeeksDay { get; set; }
        public string StartHour { get; set; }
        public string EndHour { get; set; }
    }
    /// <summary>
    /// Element of TagList on both product and shop documents.
    /// </summary>
    public class TagModel
    {
        public string Value { get; set; }
        public string[] Parameters { get; set; }
        public bool IsShop { get; set; }
    }
}
