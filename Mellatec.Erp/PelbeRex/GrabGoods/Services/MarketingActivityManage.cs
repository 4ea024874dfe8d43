/*
 * Loads a website's marketing activities from a shared cache, filling it from the PortalCenterDB
 * database on a miss. It turns the flat rows into sorted parent-child trees of localized
 * MarketingActivity objects. GetMarketingActivities filters rows by activity type, website type
 * and home-display flag. When home display is requested, it first fills qualifying leaf rows in
 * parallel with products or shops fetched through ESQueryUtils, and only then builds the trees.
 * Every read drops rows whose end date has passed, and the language chosen at construction is
 * applied during mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using PelbeRex.GrabGoods.Services.ES;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Data.SqlClient;
using Mellatec.DataModel.Items;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utils;

namespace PelbeRex.GrabGoods.Services
{
    public class MarketingActivityManage
    {
        private readonly int _websiteId;
        private readonly ICenterCacheService _centerCacheService;
        private readonly string _language;
        /// <summary>
        /// Cache key made of a fixed prefix plus the website id, so each website keeps its own
        /// cached list.
        /// </summary>
        private readonly string _redisKey;

        public MarketingActivityManage(int websiteId, string language)
        {
            _websiteId = websiteId;
            _centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
            _language = language;
            _redisKey = string.Format("MarketingActivities1211:{0}", _websiteId);
        }

        public List<MarketingActivity> GetMarketingActivities(byte type, byte websiteType, bool? isHomeDisplay = null)
        {
            // WebsiteType is matched as a substring, so websiteType 1 matches a stored value such
            // as "1,2". A null isHomeDisplay skips the display-flag test entirely.
            List<RedisMarketingActivity> allItems = GetMarketingActivityList().Where(p => p.ActivityTypeId == type && p.WebsiteType.Contains(websiteType.ToString())&&(!isHomeDisplay.HasValue|| p.IsHomeDisplay == isHomeDisplay.Value)
               ).ToList();
            if (isHomeDisplay.HasValue&& isHomeDisplay.Value)
            {
                var queryTypes = new byte[] { 1, 2, 3 };
                // Only leaf rows with association type 1, 2 or 3 are searched; every other row
                // keeps whatever lists it already has.
                var nodes = allItems.Where(p => p.IsLeaf && queryTypes.Contains(p.AssociationTypeId)).ToList();
                List<Task> tasks = new List<Task>();

                foreach (var item in nodes)
                {
                    // Each task writes only to the GoodsList or ActivitySellers of its own row, so
                    // no two tasks share a target.
                    tasks.Add(Task.Run(() => { SearchShopOrProduct(item); }));
                }

                // The wait must finish before PopulateActivities copies GoodsList and
                // ActivitySellers into the mapped objects. If any search throws, WaitAll raises an
                // AggregateException and no result is returned.
                Task.WaitAll(tasks.ToArray());
            }
            return PopulateActivities(allItems);
        }


        private void SearchShopOrProduct(RedisMarketingActivity activity)
        {
            // Searches run only for activity types 4 and 7, or type 3 when WebsiteType contains
            // "1". Other rows pass through unchanged.
            if (activity.ActivityTypeId == 4 || activity.ActivityTypeId == 7 || (activity.ActivityTypeId == 3 && activity.WebsiteType.Contains("1")))
            {
                // Association type 1 searches products; any other value, 2 or 3 from the caller,
                // searches shops.
                if (activity.AssociationTypeId == 1)
                {
                    // First page only, sized by HomeDefaultNum and falling back to 10 when it is
                    // null.
                    var productQuery = new ProductsQuery
                    {
                        Page = 0,
                        PageSize = activity.HomeDefaultNum ?? 10,
                        ModuleId = activity.Id.ToString(),
                    };
                    // Results are ordered by the Sort value stored for this module id, with ids
                    // compared after ToUpper. A product with no matching module entry gets
                    // int.MaxValue and sorts last.
                    var productEsModels = ESQueryUtils.ProductsQuery(productQuery).Item1
                        .OrderBy(p => p.ActivityModuleIdsV2
                            ?.FirstOrDefault(a => a.ModuleId.ToUpper() == productQuery.ModuleId.ToUpper())?.Sort ?? int.MaxValue).ToList();
                    // For mall id 111036 the product id goes into SellerPId and OutId stays null;
                    // otherwise OutId holds the id as a string. When a discount price exists it
                    // becomes Price and the regular price moves to OriginalPrice.
                    activity.GoodsList = productEsModels.Select(p => new GoodsListItem
                    {
                        GoodsName =  ProductParametersUtils.GetLocalizationName(p.ProductName,p.ProductNameEN,p.ProductNameCN, _language),
                        ImgUrl = p.HomeImg,
                        MallId = p.MallId,
                        SellerPId = p.MallId == 111036 ? p.ProductId : (long?)null,
                        OutId = p.MallId == 111036 ?null : p.ProductId.ToString(),
                        Price = p.DiscountPrice?.ToString() ?? p.Price.ToString(),
                        OriginalPrice = p.DiscountPrice == null ? null : p.Price.ToString(),
                        ShopId = p.ShopId

                    }).ToList();
                }
                else
                {
                    // Shop type follows the activity type: type 4 maps to 2, type 7 maps to 3, and
                    // type 3 falls through to 1.
                    var query2 = new ShopsQuery
                    {
                        Page = 0,
                        PageSize = activity.HomeDefaultNum ?? 10,
                        ModuleId = activity.Id.ToString(),
                        QueryShopType = activity.ActivityTypeId == 4 ? (byte)2 : activity.ActivityTypeId == 6 ? (byte)4 : activity.ActivityTypeId == 7 ? (byte)3 : (byte)1
                       
                    };

                    // Same module-specific ordering as the product branch, with unmatched shops
                    // placed last.
                    var shopEsModels = ESQueryUtils.ShopsQuery(query2).Item1
                        .OrderBy(p => p.ActivityModuleIdsV2
                            ?.FirstOrDefault(a => a.ModuleId.ToUpper() == query2.ModuleId.ToUpper())?.Sort ?? int.MaxValue).ToList();
                    activity.ActivitySellers = shopEsModels.Select(p => new SellerHome
                    {
                        ShopId = p.ShopId,
                        ShopName = p.ShopName,
                        ShopLogo = p.ShopLogo,
                        Address = p.Address,
                        SendCost = p.SendCost,
                        FloorSendCost = p.FloorSendCost,
                        MonthlySales = p.MonthlySales,
                        Evaluation = p.Evaluation,
                        LatSize = p.LatSize,
                        LngSize = p.LngSize,
                        DistributionScope = p.DistributionScope,
                        PreparationTime = p.PreparationTime,
                        BusinessStatusId = p.BusinessStatusId,
                        ProductNum = p.ProductNum.ToString(),
                        CreatedMonth = p.CreatedMonth,
                        ChatResponseRate = p.ChatResponseRate,
                        ChatResponseSpeed = p.ChatResponseSpeed,
                        ShopTypeId = p.ShopTypeId,
                        DeliveryType = p.DeliveryType,
                        DiscountRate = p.DiscountRate,
                        TenantId = p.TenantId,
                    }).ToList();
                }
            };
        }
        public MarketingActivity GetMarketingActivity(Guid id)
        {
            // Builds every tree from all unexpired rows, then searches only the root level, so the
            // id of a child activity yields null.
            return PopulateActivities(GetMarketingActivityList()).FirstOrDefault(x=>x.Id == id);
        }

        private List<MarketingActivity> PopulateActivities(List<RedisMarketingActivity> redisActivities)
        {
            // Roots are rows whose ParentId is Guid.Empty. A row whose parent was filtered out or
            // has expired is never reached and is therefore dropped.
            var rootActivities = redisActivities.Where(p => p.ParentId == Guid.Empty).ToList();
            var activities = new List<MarketingActivity>();
            foreach (var redisActivity in rootActivities)
            {
                var activity = MapMarketingActivity(redisActivity);
                PopulateChildren(activity, redisActivities);
                activities.Add(activity);
            }
            return activities.OrderBy(p => p.Sort).ToList();
        }
        /// <summary>
        /// Recurses depth-first, attaching every row whose ParentId equals this node's id, then
        /// sorts each level by Sort.
        /// </summary>
        private void PopulateChildren(MarketingActivity parentActivity, List<RedisMarketingActivity> redisActivities)
        {
            var childActivities = redisActivities.Where(p => p.ParentId == parentActivity.Id).ToList();
            foreach (var redisActivity in childActivities)
            {
                var childActivity = MapMarketingActivity(redisActivity);
                PopulateChildren(childActivity, redisActivities);
                parentActivity.Children.Add(childActivity);
            }
            parentActivity.Children = parentActivity.Children.OrderBy(c => c.Sort).ToList();
        }

        private MarketingActivity MapMarketingActivity(RedisMarketingActivity redisActivity)
        {
            // Text fields are localized with GetCurrentLanguage. GoodsList and ActivitySellers are
            // assigned as the same list references, which carries over what SearchShopOrProduct
            // filled.
            return new MarketingActivity
            {
                Id = redisActivity.Id,
                Title =  redisActivity.Title.GetCurrentLanguage(_language),
                ImgUrl =  redisActivity.ImgUrl.GetCurrentLanguage(_language),
                Sort =  redisActivity.Sort,
                Icon =  redisActivity.Icon.GetCurrentLanguage(_language),
                Subtitle =  redisActivity.Subtitle.GetCurrentLanguage(_language),
                Tips = redisActivity.Tips.GetCurrentLanguage(_language),
                BackgroundColour =  redisActivity.BackgroundColour,
                StartTime =  redisActivity.StartDate,
                EndTime =  redisActivity.EndDate,
                StyleTypeId =  redisActivity.StyleTypeId,
                AssociationTypeId =  redisActivity.AssociationTypeId,
                ExtendedValue =  redisActivity.ExtendedValue,
                HomeDefaultNum =  redisActivity.HomeDefaultNum,
                GoodsList =redisActivity.GoodsList,
                ActivitySellers =  redisActivity.ActivitySellers,

            };
        }

        private List<RedisMarketingActivity> GetMarketingActivityList()
        {
            // On a miss, only rows that are not deleted, belong to this website and have not ended
            // are loaded and stored under the per-website key.
            if (!_centerCacheService.Contains(_redisKey))
            {
                var sql = "SELECT * FROM  dbo.MarketingActivities WHERE DeletionStateCode = 0 and WebsiteId = @WebSiteId AND (EndDate is null or EndDate > getdate())";
                var parameters = new SqlParameter[]
                {
                  new SqlParameter("@WebSiteId", _websiteId)
                };
                var items = DB.GetData(sql, DB.DataBase.PortalCenterDB, parameters).ToList<RedisMarketingActivity>();
                _centerCacheService.SetObject(_redisKey, items);
            }
            // The end date is checked again on every read because cached rows can expire after
            // they were stored; the comparison uses local server time.
            return _centerCacheService.GetObject<List<RedisMarketingActivity>>(_redisKey).Where(p=> p.EndDate == null || p.EndDate.Value > DateTime.Now).ToList();
        }

        public string GetMarketingActivityId(byte type)
        {
            // Returns the id of the first leaf row of the given type as a string, or null when
            // there is none.
            return GetMarketingActivityList().Where(p => p.ActivityTypeId == type && p.IsLeaf).Select(p=>p.Id.ToString()).FirstOrDefault();
        }
    }
}
