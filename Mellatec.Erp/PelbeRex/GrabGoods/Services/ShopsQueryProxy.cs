/*
 * Finds shops through ESQueryUtils.ShopsQuery and maps each hit into a SellerHome for API
 * responses. GetSellerShops builds a ShopsQuery from the request and picks a path by
 * QueryShopType: type 1 goes to GetOnlineShops, which leaves paging to the search query, and every
 * other type goes to GetTakeawayShops. GetTakeawayShops can first narrow shops through a product
 * keyword search, then computes distance, marks shops closed by timetable via CheckClose, filters
 * by delivery range, sorts and pages in memory, and adds cart counts, send costs, tags and sample
 * products per shop. GetTakeawayShops changes the ShopsQuery it is given, setting ShopIds and
 * clearing Keyword. The id and keyword lookups at the end reuse the same field mapping without the
 * extra steps.
 */
using Mellatec.Api.Domain.Items;
using PelbeRex.GrabGoods.Services.ES;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response.Items;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace PelbeRex.GrabGoods.Services
{
    /// <summary>
    /// All members are static and the class holds no fields, so calls share no state beyond the
    /// services they call.
    /// </summary>
    public class ShopsQueryProxy
    {
        /// <summary>
        /// 获取搜索关键字的店铺
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GetKeywordSellersResponse GetSellerShops(SellerShopsGetRequest request, Mellatec.Api.Domain.Customer customer)
        {
            // Any failure is logged and then thrown again, so callers still receive the exception.
            try
            {
                ShopsQuery query = new ShopsQuery
                {
                    QuerySortType = request.QuerySortType,
                    TenantId = request.TenantId,
                    QueryShopType = request.QueryShopType,
                    Keyword = request.Keyword,
                    CategoryIds = request.CategoryIds,
                    LatSize = request.LatSize,
                    LngSize = request.LngSize,
                    Tags = request.Tags,
                    ModuleId = request.ModuleId
                };
                switch (query.QueryShopType)
                {
                    // Online shops pass the request's Page and PageSize into the search query
                    // itself, so paging happens in the search rather than in memory.
                    case 1:
                        query.Page = request.Page;
                        query.PageSize = request.PageSize;
                        return GetOnlineShops(query);
                    // Type 4 needs LatSize and LngSize on the request. Calling Value on an empty
                    // nullable throws InvalidOperationException before any search runs.
                    case 4:
                        var bc = new BusinessCitiesManager();
                        var citi = bc.CheckLocationInCity(query.LatSize.Value, query.LngSize.Value, request.Language);
                        // A location outside every business city is replaced with fixed
                        // coordinates, so distances and range filtering below are measured from
                        // there.
                        if (citi.BusinessCity == null)
                        {
                            query.LatSize = 11.5465661;
                            query.LngSize = 104.9005227;
                        }
                        query.IsLodaChoice = true;
                        break;
                }
                // All types other than 1, including 4 after its adjustments, use GetTakeawayShops
                // with the request's paging, which is applied in memory.
                return GetTakeawayShops(query, request.Page, request.PageSize, request.Language, customer);
            }
            catch (Exception ex)
            {
                // Logged at Info level with the exception attached.
                Mellatec.Trace.ServerSide.Instance.Info("商家店铺搜索出错", ex);
                throw ex;
            }

        }
        /// <summary>
        /// 获取线上店铺
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        static GetKeywordSellersResponse GetOnlineShops(ShopsQuery query)
        {
            // Total is the hit count reported by the search. No distance, range filter, timetable
            // check or tags are applied on this path.
            var response = new GetKeywordSellersResponse();
            var result = ESQueryUtils.ShopsQuery(query);
            response.Total = result.Item2;

            result.Item1.ForEach(p =>
            {
                response.Sellers.Add(new SellerHome
                {
                    ShopId = p.ShopId,
                    ShopName = p.ShopName,
                    ShopLogo = p.ShopLogo,
                    Address = p.Address,
                    PreparationTime = p.PreparationTime,
                    SendCost = p.SendCost,
                    FloorSendCost = p.FloorSendCost,
                    MonthlySales = p.MonthlySales,
                    Evaluation = p.Evaluation,
                    LatSize = p.LatSize,
                    LngSize = p.LngSize,
                    DistributionScope = p.DistributionScope,
                    BusinessStatusId = p.BusinessStatusId,
                    ProductNum = p.ProductNum.ToString(),
                    CreatedMonth = p.CreatedMonth,
                    ChatResponseRate = p.ChatResponseRate,
                    ChatResponseSpeed = p.ChatResponseSpeed,
                    ShopTypeId = p.ShopTypeId,
                    DeliveryType = p.DeliveryType,
                    DiscountRate = p.DiscountRate
                });
            });
            return response;
        }
        /// <summary>
        /// 获取餐饮店铺
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static GetKeywordSellersResponse GetTakeawayShops(ShopsQuery query, int page, int pagesize, string language, Mellatec.Api.Domain.Customer customer, bool hassimple = false)
        {
            // With a keyword, shops are found through their products rather than their own text.
            // skey keeps the original keyword for matching products to shops after Keyword is
            // cleared.
            var response = new GetKeywordSellersResponse();
            List<SimpleProducts> sproducts = new List<SimpleProducts>();
            var skey = query.Keyword;
            var isProductQuery = false;
            if (!String.IsNullOrEmpty(query.Keyword))
            {
                var productrequest = new SellerProductsRequest();
                productrequest.QueryShopType = query.QueryShopType;
                productrequest.SellerQueryKey = query.Keyword;
                productrequest.Page = 1;
                // Only the first 1000 matching products are read, so only shops owning at least
                // one of those products can appear.
                productrequest.PageSize = 1000;
                productrequest.Language = language;
                var productProxy = new ProductsQueryProxy(productrequest);
                sproducts = productProxy.GetSimpleProductList();
                query.ShopIds = sproducts.Select(p => p.ShopId).Distinct().ToList();
                // No product matched, so an empty response is returned without querying shops.
                if (query.ShopIds.Count == 0)
                {
                    return response;
                }
                // Keyword is cleared so the shop search filters only by the collected ShopIds.
                query.Keyword = "";
                isProductQuery = true;
            }

            var shopping = new List<Mellatec.Api.Domain.TakeawayShoppingCartRedisItem>();
            // Cart items are read only for a signed-in customer, from the cache key
            // "Website:{WebsiteId}:TakeawayShoppingCart:{CustomerId}". Without a customer the list
            // stays empty.
            if (customer != null)
            {
                shopping = Mellatec.Kernel.GetService<ICenterCacheService>().GetObject<List<Mellatec.Api.Domain.TakeawayShoppingCartRedisItem>>(string.Format("Website:{0}:TakeawayShoppingCart:{1}", customer.Website.WebsiteId, customer.CustomerId));
            }

            // The search's own total (Item2) is not used here. Total is recounted after the range
            // filter.
            var result = ESQueryUtils.ShopsQuery(query);
            var allshops = new List<SellerHome>();
            var scu = new SendCostUtils();

            foreach (var item in result.Item1)
            {
                var id = new SellerHome
                {
                    ShopId = item.ShopId,
                    ShopName = item.ShopName,
                    ShopLogo = item.ShopLogo,
                    Address = item.Address,
                    SendCost = item.SendCost,
                    FloorSendCost = item.FloorSendCost,
                    MonthlySales = item.MonthlySales,
                    Evaluation = item.Evaluation,
                    LatSize = item.LatSize,
                    LngSize = item.LngSize,
                    DistributionScope = item.DistributionScope,
                    Distance = MapDistanceHelper.GetDistance(query.LngSize.Value, query.LatSize.Value, item.LngSize, item.LatSize),
                    PreparationTime = item.PreparationTime,
                    BusinessStatusId = item.BusinessStatusId,
                    ProductNum = item.ProductNum.ToString(),
                    CreatedMonth = item.CreatedMonth,
                    ChatResponseRate = item.ChatResponseRate,
                    ChatResponseSpeed = item.ChatResponseSpeed,
                    ShopTypeId = item.ShopTypeId,
                    DeliveryType = item.DeliveryType,
                    DiscountRate = item.DiscountRate,
                    TenantId = item.TenantId == null ? null : (long?)item.TenantId
                };
                if (item.TagList != null)
                {
                    item.TagList.ForEach(x =>
                    {
                        id.Tags.Add(new SellerTag { Value = x.Value.GetByte(), Parameters = x.Parameters, IsShop = x.IsShop });
                    });
                }
                // CheckClose returning true overrides the indexed status with 2, so a shop outside
                // today's hours sorts as that status.
                if (CheckClose(item.ListShopBusinessTimeNew))
                {
                    id.BusinessStatusId = (byte)2;
                }
                // Days is the whole-day part of the difference, so a shop created 14 days and 23
                // hours ago still gets tag 5, while one created 15 days ago does not.
                if ((DateTime.Now - item.CreationTime).Days <= 14)
                {
                    id.Tags.Add(new SellerTag { Value = (byte)5 });
                }
                if (item.ListMarketingCouponTemplatesShops != null)
                {
                    id.ListMarketingCouponTemplatesShops = item.ListMarketingCouponTemplatesShops;
                }
                // ActIds stays null when the shop has no activity list, because of the
                // null-conditional call.
                id.ActIds = item.ListmarketingForPlatformToShopCostItem?.Select(a => a.ActivityId.ToString()).ToList();
                allshops.Add(id);
            }
            var datas = allshops;
            // Only queries without a tenant are filtered by range. Delivery type 2 uses one
            // platform-wide maximum, every other shop its own DistributionScope. For example, a
            // type-1 shop with scope 5 at distance 6.2 is dropped.
            if (!query.TenantId.HasValue)
            {
                double maxDistance = (double)(double)scu.GetMaxPlatformDeliveryDistance();
                datas = allshops.Where(p =>
                 {
                     return p.DeliveryType == 2 ? p.Distance <= maxDistance : p.Distance <= (double)p.DistributionScope;
                 }).ToList();
            }
            // Total counts shops after the range filter and before paging, so it can exceed the
            // number returned.
            response.Total = datas.Count;
            // Product-keyword searches keep the order returned by the search.
            if (!isProductQuery)
            {
                if (query.QuerySortType == 2 || query.QuerySortType == 1)
                {
                    // The second OrderBy sorts the whole list again, but it is stable, so the
                    // result is ordered by BusinessStatusId with distance order kept among shops
                    // that share a status.
                    datas = datas.OrderBy(p => p.Distance).OrderBy(p => p.BusinessStatusId).ToList();
                }
                else
                {
                    datas = datas.OrderBy(p => p.BusinessStatusId).ToList();
                }
            }
            // When every row fits on one page, the whole list is returned for the first page. For
            // example, 8 shops with pagesize 10 give all 8 for page 1 and none for page 2.
            // Otherwise page is 1-based: page 3 with pagesize 10 skips 20 rows.
            if (datas.Count <= pagesize && page <= 1)
            {
                response.Sellers = datas;
            }
            else
            {
                // For page 0 or below with more rows than one page, skip is negative. LINQ Skip
                // treats a negative count as zero, so the first page is returned.
                var skip = page - 1;
                response.Sellers = datas.Skip(skip * pagesize).Take(pagesize).ToList();
            }
            // hassimple set to true returns the bare list: no cart counts, send-cost
            // recalculation, tag conversion or sample products.
            if (!hassimple)
            {
                response.Sellers.ForEach(p => {
                    // The cart lookup uses null-conditionals, so a missing cache entry or a shop
                    // without a cart leaves ShoppingCartCount untouched.
                    var shop = shopping?.FirstOrDefault(s => s.ShopId == p.ShopId)?.Carts;
                    if (shop != null)
                    {
                        // Count is the total quantity across the shop's cart lines, not the number
                        // of lines. For example, lines with Qty 2 and 3 give 5.
                        p.ShoppingCartCount = shop.Sum(s => s.Qty);
                    }
                    if (p.DeliveryType == 2)
                    {
                        // For delivery type 2, send costs are recomputed from this shop's
                        // distance: Item1 replaces SendCost and Item2 sets DisSendCost.
                        var dc = scu.GetSendCost(p, (decimal)p.Distance);
                        p.SendCost = dc.Item1;
                        p.DisSendCost = dc.Item2;
                    }
                    // Tag 2 is added when either cost is zero. This must run before TagConvert,
                    // because tags added after the conversion would stay unconverted.
                    if ((p.SendCost == decimal.Zero || p.DisSendCost == decimal.Zero) && p.Tags != null)
                    {
                        p.Tags.Add(new SellerTag { Value = (byte)2 });
                    }
                    p.Tags = SellerTagsUtils.GetInstance("").TagConvert(p.Tags, language);
                    // The original keyword is lowercased before matching. With no keyword
                    // sproducts is empty, so the lambda never runs and the fallback query below is
                    // used.
                    var hasp = sproducts.Where(s => s.ShopId == p.ShopId && s.SearchKey.Contains(skey.ToLower())).ToList();
                    if (hasp.Count > 0)
                    {
                        // A shop that matched the keyword shows up to four of its matching
                        // products, and the return skips the extra product query.
                        p.Products = hasp.Take(4).ToList();
                        return;
                    }
                    var productrequest = new SellerProductsRequest();
                    productrequest.ShopId = p.ShopId;
                    productrequest.Page = 1;
                    productrequest.PageSize = 4;
                    productrequest.ShowShopType = 0;
                    productrequest.ProductsQuerySortType = 10;
                    productrequest.Language = language;
                    // Shops found with IsLodaChoice get three products, ShowShopType 1 and sort
                    // type 11 instead of four, 0 and 10.
                    if (query.IsLodaChoice)
                    {
                        productrequest.PageSize = 3;
                        productrequest.ShowShopType = 1;
                        productrequest.ProductsQuerySortType = 11;
                    }
                    var product = new ProductsQueryProxy(productrequest);
                    var productresponse = product.GetSimpleProductList();
                    // An empty result for a normal search is retried once with ShowShopType
                    // cleared. IsLodaChoice searches keep the empty list.
                    if (productresponse.Count == 0 && !query.IsLodaChoice)
                    {
                        productrequest.ShowShopType = null;
                        var productRetry = new ProductsQueryProxy(productrequest);
                        productresponse = productRetry.GetSimpleProductList();
                    }
                    p.Products = productresponse;
                });
            }
            return response;
        }
        /// <summary>
        /// Returns true when the shop counts as closed now. A null or empty timetable returns
        /// false, so the shop keeps its indexed status.
        /// </summary>
        static bool CheckClose(ShopWeekBusinessTime[] shopWeeks)
        {
            bool isClose = false;
            if (shopWeeks != null && shopWeeks.Count() > 0)
            {
                int now = (int)DateTime.Now.DayOfWeek;
                // DayOfWeek gives Sunday as 0, so it is mapped to 7, giving Monday 1 through
                // Sunday 7 to match WeeksDay.
                now = (now == 0) ? 7 : now;
                List<ShopWeekBusinessTime> shopWeekBusinesses = shopWeeks.Where(o => o.WeeksDay == now).ToList();
                // Having entries but none for today means closed all day.
                if (shopWeekBusinesses.Count == 0)
                    return true;

                // Uses the server's local clock for both the day and the time.
                var now1 = DateTime.Now.TimeOfDay;
                int openNum = 0;
                foreach (var item in shopWeekBusinesses)
                {
                    // Only the time-of-day parts of the start and end values are compared.
                    var start = item.StartHour.GetDateTime().TimeOfDay;
                    var end = item.EndHour.GetDateTime().TimeOfDay;
                    // Both bounds are exclusive. A window of 09:00 to 21:00 counts as closed at
                    // exactly 09:00 and at exactly 21:00. A window that crosses midnight (end
                    // before start) wraps past midnight.
                    if (start < end ? (now1 > start && now1 < end) : (now1 > start || now1 < end))
                    {
                        openNum++;
                    }
                }
                // A shop with several windows today is open if any one contains the current time.
                // For example, at 22:30 a 20:00 to 02:00 window counts as open.
                isClose = openNum == 0;
            }
            return isClose;
        }

        /// <summary>
        /// 根据ID查店铺
        /// </summary>
        public static Mellatec.Api.Domain.Items.SellerHome GetShopForId(long sid)
        {
            // Returns null when no shop has the id.
            Mellatec.Api.Domain.Items.SellerHome result = null;
            var res = ESQueryUtils.ShopsQuery(new ShopsQuery
            {
                Page = 0,
                PageSize = 1,
                ShopId = sid
            });
            var p = res.Item1.FirstOrDefault();
            if (p != null)
            {
                result = new SellerHome
                {
                    ShopId = p.ShopId,
                    ShopName = p.ShopName,
                    ShopLogo = p.ShopLogo,
                    Address = p.Address,
                    PreparationTime = p.PreparationTime,
                    SendCost = p.SendCost,
                    FloorSendCost = p.FloorSendCost,
                    MonthlySales = p.MonthlySales,
                    Evaluation = p.Evaluation,
                    LatSize = p.LatSize,
                    LngSize = p.LngSize,
                    DistributionScope = p.DistributionScope,
                    BusinessStatusId = p.BusinessStatusId,
                    ProductNum = p.ProductNum.ToString(),
                    CreatedMonth = p.CreatedMonth,
                    ChatResponseRate = p.ChatResponseRate,
                    ChatResponseSpeed = p.ChatResponseSpeed,
                    ShopTypeId = p.ShopTypeId,
                    DeliveryType = p.DeliveryType,
                    DiscountRate = p.DiscountRate
                };
                // A PaymentType of 0 is expanded to the two values 1 and 2, while any other value
                // is passed through on its own.
                if (p.PaymentType == 0)
                {
                    result.PaymentType.AddRange(new[] { 1, 2 });
                }
                else
                {
                    result.PaymentType.Add(p.PaymentType);
                }
            }
            return result;
        }

      
        /// <summary>
        /// 根据关键字搜店铺
        /// </summary>
        public static List<SellerHome> GetShopForKey(string key)
        {
            var result = new List<SellerHome>();
            // Returns at most five shops, with none of the distance, timetable or tag handling
            // used in GetTakeawayShops.
            var res = ESQueryUtils.ShopsQuery(new ShopsQuery { Page = 0, PageSize = 5, Keyword = key });
            res.Item1.ToList().ForEach(p =>
            {
                result.Add(new SellerHome
                {
                    ShopId = p.ShopId,
                    ShopName = p.ShopName,
                    ShopLogo = p.ShopLogo,
                    Address = p.Address,
                    PreparationTime = p.PreparationTime,
                    SendCost = p.SendCost,
                    FloorSendCost = p.FloorSendCost,
                    MonthlySales = p.MonthlySales,
                    Evaluation = p.Evaluation,
                    LatSize = p.LatSize,
                    LngSize = p.LngSize,
                    DistributionScope = p.DistributionScope,
                    BusinessStatusId = p.BusinessStatusId,
                    ProductNum = p.ProductNum.ToString(),
                    CreatedMonth = p.CreatedMonth,
                    ChatResponseRate = p.ChatResponseRate,
                    ChatResponseSpeed = p.ChatResponseSpeed,
                    ShopTypeId = p.ShopTypeId,
                    DeliveryType = p.DeliveryType,
                    DiscountRate = p.DiscountRate
                });
            });
            return result;
        }

        /// <summary>
        /// 根据ID获取门店
        /// </summary>
        public static List<SellerHome> GetShopForIds(List<long> sids, byte shopType)
        {
            var result = new List<SellerHome>();
            var query = new ShopsQuery();
            query.Page = 0;
            // Page size is one more than the id count, so every requested id fits on one page.
            // sids must not be null, since Count is read here.
            query.PageSize = sids.Count + 1;
            query.ShopIds = sids;
            query.QueryShopType = shopType;
            var res = ESQueryUtils.ShopsQuery(query);
            res.Item1.ForEach(p =>
            {
                var seller = new SellerHome
                {
                    ShopId = p.ShopId,
                    ShopName = p.ShopName,
                    ShopLogo = p.ShopLogo,
                    Address = p.Address,
                    PreparationTime = p.PreparationTime,
                    SendCost = p.SendCost,
                    FloorSendCost = p.FloorSendCost,
                    MonthlySales = p.MonthlySales,
                    Evaluation = p.Evaluation,
                    LatSize = p.LatSize,
                    LngSize = p.LngSize,
                    DistributionScope = p.DistributionScope,
                    BusinessStatusId = p.BusinessStatusId,
                    ProductNum = p.ProductNum.ToString(),
                    CreatedMonth = p.CreatedMonth,
                    ChatResponseRate = p.ChatResponseRate,
                    ChatResponseSpeed = p.ChatResponseSpeed,
                    ShopTypeId = p.ShopTypeId,
                    DeliveryType = p.DeliveryType,
                    DiscountRate = p.DiscountRate
                };

                // Same PaymentType expansion as GetShopForId: 0 becomes 1 and 2, anything else is
                // kept as it is.
                if (p.PaymentType == 0)
                {
                    seller.PaymentType.AddRange(new[] { 1, 2 });
                }
                else
                {
                    seller.PaymentType.Add(p.PaymentType);
                }
                result.Add(seller);
            });
            return result;
        }
    }
}
