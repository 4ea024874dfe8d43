/*
 * Builds marketing-activity responses for a website by reading activity, module and module-product
 * rows from stored procedures and enriching them with product or shop details from the query
 * proxies. GetActivities is the shared loader. It returns activities with their modules already
 * attached, plus one flat list of module-product rows covering all of them. Each public method
 * picks activity type ids, then joins the flat rows back onto modules by ModuleId and orders them
 * by Sort. GetAppActivity reads a different procedure and database, and GetDynamicModules builds
 * on it. The class holds no fields, so each call builds a fresh response.
 */
using PelbeRex.GrabGoods.Services.Common;
using PelbeRex.GrabGoods.Services.ES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Models;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;

namespace PelbeRex.GrabGoods.Services
{
    public class ActivityManage
    {
        /// <summary>
        ///获取活动
        /// </summary>
        /// <param name="websiteId">网站Id</param>
        /// <param name="activityId"> 活动Id</param>
        /// <param name="typeIds">类型Id</param>
        /// <param name="language">语言类型</param>
        /// <param name="hasModule">是否查询模板</param>
        /// <param name="hasProduct">是否查询商品</param>
        /// <returns></returns>
        private (List<Activity> activities, List<Mellatec.Data.SqlClient.ModuleProduct> moduleProducts) GetActivities(int websiteId, long? activityId, List<string> typeIds, string language = "CN", bool hasModule = true, bool hasProduct = true, bool isModuleShowHome = false, bool? isShowAppList = null)
        {

            // A null typeIds is sent as DBNull; otherwise the ids are joined with commas, so {
            // "2", "5", "10" } becomes "2,5,10".
            object typeid = typeIds == null ? DBNull.Value : (object)string.Join(",", typeIds);
            var param = new[] { new SqlParameter("@WebSiteId", websiteId), new SqlParameter("@ActivityId", activityId), new SqlParameter("@TypeId", typeid), new SqlParameter("@IsShowAppList", isShowAppList), new SqlParameter("@HasModules", hasModule), new SqlParameter("@HasProducts", hasProduct), new SqlParameter("@IsModuleShowHome", isModuleShowHome), new SqlParameter("@Language", language) };
            // The result set is read as three tables in a fixed order: activities, their modules,
            // and the module-product rows for all returned activities.
            var ds = DB.GetDataSet(DB.DataBase.Product, "[dbo].[GetActivityModules]", param);
            var modulelist = ds.Tables[0].ToList<Activity>();
            // Each activity's modules are picked from the second table with a DataTable filter
            // expression on the quoted ActivityId.
            modulelist.ForEach(s => { s.Modules = ds.Tables[1].Select(string.Format("ActivityId= '{0}'", s.ActivityId)).ToList<ActivityModule>(); });

            // Product rows stay as one flat list; callers separate them per module by ModuleId.
            var products = ds.Tables[2].ToList<Mellatec.Data.SqlClient.ModuleProduct>();

            return (modulelist, products);
        }

        /// <summary>
        /// 获取营销活动
        /// </summary>
        /// <param name="activityId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public ProductActivityResponse GetActivity(long activityId, string language, int websiteid)
        {
            var resp = new ProductActivityResponse();

            // Requests activity types 2, 5 and 10 together, with modules and products.
            var list = new List<string>() { "2", "5", "10" };
            var activites = GetActivities(websiteid, activityId, list, language, true, true);
            // First() throws when no activity matches, so an unknown id fails here before the
            // expiry check.
            var model = activites.activities.First();

            // An activity whose EndDate has passed is rejected with a MellatecException instead of
            // being returned.
            if (model.EndDate < DateTime.Now) throw new MellatecException(400, 101, 32, language);

            var moduls = model.Modules;

            // Every ProductId must parse as a long; a non-numeric id throws here.
            var ids = activites.moduleProducts.Select(p => long.Parse(p.ProductId)).ToList();
            // Page size is fixed at 10000, unlike the other methods, which size it from the id
            // count.
            var productsQuery = new ProductsQueryProxy(new SellerProductsRequest { Page = 1, PageSize = 10000 });
            var plist = productsQuery.GetProductsForIds(ids, null);

            // The exchange rate is read once and applied to every converted price below.
            var erate = Kernel.GetService<IBasicService>().GetExchangeRate(null, websiteid);

            moduls.ForEach(m =>
            {
                // The inner join drops module rows whose product the proxy did not return. OutId
                // uses ExtendProductId when MallId is 5, otherwise the product id. Prices for
                // MallId 111036 stay as stored. Any other price is multiplied by the rate,
                // formatted by UnitFrontPrice and parsed back, so price 10 at rate 0.5 goes in as
                // 5.
                var pds = activites.moduleProducts.Where(p => p.ModuleId == m.ModuleId).Select(p => new { PId = long.Parse(p.ProductId), p.Sort }).ToList().Join(plist, x => x.PId, y => y.ProductId, (x, y) => new { x, y }).OrderBy(a => a.x.Sort).Select(a => new Mellatec.Api.Domain.ModuleProduct
                {
                    MallId = a.y.MallId,
                    OutId = a.y.MallId == 5 ? a.y.ExtendProductId : a.y.ProductId.ToString(),
                    Price = a.y.MallId == 111036 ? a.y.Price : decimal.Parse(AmountCurrencyConvert.UnitFrontPrice(a.y.Price * erate.Rate, websiteid)),
                    DiscountPrice = a.y.DiscountPrice,
                    DiscountRate = a.y.DiscountRate,
                    ProductName = ProductParametersUtils.GetLocalizationName(a.y.ProductName, a.y.ProductNameEN, a.y.ProductNameCN, language),
                    ProductImgUrl = a.y.HomeImg
                });
                m.Products.AddRange(pds);
            });

            // Modules are reordered by their own Sort only after products have been attached.
            model.Modules = moduls.OrderBy(s => s.Sort).ToList();

            resp.Activity = model;

            return resp;
        }

        /// <summary>
        /// 获取app 活动详细
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="language"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public ProductActivityResponse GetAppActivity(byte typeid, string language, int websiteId)
        {
            var response = new ProductActivityResponse();
            // Language is lowercased here, whereas GetActivities passes it as given.
            SqlParameter[] parameters = new[] {
            new  SqlParameter("@WebsiteId",websiteId),
            new  SqlParameter("@TypeId",typeid),
             new SqlParameter("@Language", language.ToLower())
            };
            // Reads the GrabGoods database rather than the Product database used by GetActivities;
            // table 0 holds the activity and table 1 its modules.
            var dataset = DB.GetDataSet(DB.DataBase.GrabGoods, "dbo.GetAppActivityModules", parameters);
            var model = Mellatec.Utilities.Helpers.MellatecConvert.ToModel<Activity>(dataset.Tables[0]);
            // When no activity row converts to a model, the response is returned with Activity
            // left null.
            if (model != null)
            {
                model.Modules = Mellatec.Utilities.Helpers.MellatecConvert.ToModelList<ActivityModule>(dataset.Tables[1]);
                response.Activity = model;
            }

            return response;
        }



        /// <summary>
        /// 获取活动有效列表
        /// </summary>
        /// <param name="language"></param>
        /// <param name="websiteid"></param>
        /// <returns></returns>
        public GetActivityListResponse GetProductActivityList(string language, int websiteid)
        {
            GetActivityListResponse response = new GetActivityListResponse();
            var list = new List<string>() { "2" };
            // Only type 2 is requested, without modules or products, filtered to activities shown
            // in the app list; the total is simply the number of activities returned.
            var activites = GetActivities(websiteid, null, list, language, false, false, false, true);
            response.TotalRecordsCount = activites.activities.Count();
            response.ActivityList = activites.activities;
            return response;
        }

        /// <summary>
        /// 获取活动门店列表
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public ActivityShopsGetResponse GetRecommendShops(byte typeId, int websiteid)
        {
            var resp = new ActivityShopsGetResponse();
            // typeId selects the module: 1 the travel module, 3 the mall module, 4 the dictake
            // module, and any other value the recommended-shop module.
            var defaultmoduleid = Guid.Parse("63c79bfe-8f7c-46f8-9634-1bee6d124909");//推荐门店

            var travelmoduleid = Guid.Parse("57c79bfe-8f7c-46f8-9634-1bee6d124909");

            var dictakeid = Guid.Parse("13b8cbce-fdea-4526-b061-f39c101f54e2");

            var mallmoduleid = Guid.Parse("BA9059DE-8A65-4A93-BE8F-67A6D7369543");

            // Shops are queried as regular shops unless type 3 or 4 switches the query to
            // takeaway.
            var roomtype = QueryShopType.IsShop;

            Guid id;

            switch (typeId)
            {
                case 1:
                    id = travelmoduleid;
                    break;
                case 3:
                    id = mallmoduleid;
                    roomtype = QueryShopType.IsTakeaway;
                    break;
                case 4:
                    id = dictakeid;
                    roomtype = QueryShopType.IsTakeaway;
                    break;
                default:
                    id = defaultmoduleid;
                    break;
            }
            int qwebsiteid = websiteid;
            long? qactivityId = null;
            // The type id is the enum's integer value taken through GetHashCode and sent as a
            // string.
            var list = new List<string>() { ProductMeunTpyeEnum.Platform.GetHashCode().ToString() };

            // Uses the loader's defaults (language CN, modules and products included), then keeps
            // at most 20 rows of the chosen module in Sort order.
            var products = GetActivities(qwebsiteid, qactivityId, list).moduleProducts
                     .Where(p => p.ModuleId == id)
                    .OrderBy(s => s.Sort)
                    .Take(20)
                    .ToList();

            // A stored ShopId may carry a tenant after a dash. For example "123-45" gives ShopId
            // 123 and TenantId 45, while "123" gives ShopId 123 and a null TenantId.
            var moduleProducts = products
         .ToList().Select(p => new { ShopId = CheckUpShopId(p.ShopId, 0).Value, TenantId = CheckUpShopId(p.ShopId, 1), Img = p.ImgUrl })
         .ToList();

            // All shop ids are fetched in one proxy call, filtered by the shop type chosen above.
            List<SellerHome> esshops = ShopsQueryProxy.GetShopForIds(moduleProducts.Select(s => s.ShopId).ToList(), (byte)roomtype);

            moduleProducts.ForEach(s =>
            {
                // Shops the proxy did not return are skipped, so the result keeps module Sort
                // order but may hold fewer than 20 entries.
                var es = esshops.FirstOrDefault(p => p.ShopId == s.ShopId);

                if (es != null)
                {
                    // The module's own image overrides the shop logo when set. TenantId is cleared
                    // for the dictake module. IsTakeaway is true for any shop type other than
                    // Shop.
                    resp.Sellers.Add(new ActivityShop
                    {
                        ShopId = s.ShopId,
                        Name = es.ShopName,
                        ImgUrl = string.IsNullOrEmpty(s.Img) ? es.ShopLogo : s.Img,
                        TenantId = (id == dictakeid) ? null : s.TenantId,
                        IsTakeaway = es.ShopTypeId != (int)ShopTypeEnums.Shop,
                        DiscountRate = es.DiscountRate
                    });
                }
            });

            return resp;

        }
        /// <summary>
        /// Splits a dash-separated id and parses the part at index; an id without a dash parses
        /// whole for index 0 and yields null for any other index.
        /// </summary>
        private long? CheckUpShopId(string shopid, int index)
        {
            long? result = null;
            //检查分店id
            if (shopid.Contains("-"))
            {
                // Empty parts are removed before indexing, so a leading or doubled dash shifts
                // which part index 1 reads.
                var shopids = shopid.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                result = long.Parse(shopids[index]);
            }
            else if (index == 0)
            {
                result = long.Parse(shopid);
            }
            return result;
        }

        /// <summary>
        /// PC首页活动
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public HomeActiviesGetResponse GetPcActivity(string language, int websiteid)
        {
            HomeActiviesGetResponse response = new HomeActiviesGetResponse();
            // Type 10 with modules and products, limited to modules marked to show on the home
            // page.
            var list = new List<string>() { "10" };
            var activites = GetActivities(websiteid, null, list, language, true, true, true);
            response.Activities = activites.activities;

            var ids = activites.moduleProducts.ToList().Select(p => long.Parse(p.ProductId)).ToList();
            // Page size is the id count plus one, so a single page can hold every requested
            // product.
            var productsQuery = new ProductsQueryProxy(new SellerProductsRequest { Page = 1, PageSize = ids.Count() + 1 });
            var plist = productsQuery.GetProductsForIds(ids, null);

            response.Activities.ForEach(xa =>
            {
                xa.Modules.ForEach(m =>
                {
                    // Same join as GetActivity, except prices are taken as stored with no
                    // exchange-rate conversion.
                    var ps = activites.moduleProducts.Where(p => p.ModuleId == m.ModuleId).Select(p => new { PId = long.Parse(p.ProductId), p.Sort }).Join(plist, x => x.PId, y => y.ProductId, (x, y) => new { x, y }).OrderBy(a => a.x.Sort).Select(a => new Mellatec.Api.Domain.ModuleProduct
                    {
                        MallId = a.y.MallId,
                        OutId = a.y.MallId == 5 ? a.y.ExtendProductId : a.y.ProductId.ToString(),
                        Price = a.y.Price,
                        DiscountPrice = a.y.DiscountPrice,
                        DiscountRate = a.y.DiscountRate,
                        ProductName = ProductParametersUtils.GetLocalizationName(a.y.ProductName, a.y.ProductNameEN, a.y.ProductNameCN, language),
                        ProductImgUrl = a.y.HomeImg
                    });
                    m.Products.AddRange(ps);
                });
            });

            return response;
        }

        /// <summary>
        /// App首頁推荐榜单
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public ProductActivityResponse GetActivity(string language, int websiteid)
        {
            var response = new ProductActivityResponse();

            // Only type 5 is requested; First() below throws if none exists.
            var list = new List<string>() { "5" };
            var activites = GetActivities(websiteid, null, list, language, true, true);

            var activitie = activites.activities.First();
            var ids = activites.moduleProducts.Select(p => long.Parse(p.ProductId)).ToList();
            var productsQuery = new ProductsQueryProxy(new SellerProductsRequest { Page = 1, PageSize = ids.Count() + 1 });
            var plist = productsQuery.GetProductsForIds(ids, null);

            foreach (var item in activitie.Modules)
            {
                // Take(5) is applied before the join, so a module shows fewer than five products
                // when some of its first five are not returned by the proxy. DiscountRate is not
                // filled in here.
                var ps = activites.moduleProducts.Where(s => s.ModuleId == item.ModuleId).OrderBy(p => p.Sort).Take(5).Select(p => new { PId = long.Parse(p.ProductId), p.Sort }).Join(plist, x => x.PId, y => y.ProductId, (x, y) => new { x, y }).OrderBy(a => a.x.Sort).Select(a => new Mellatec.Api.Domain.ModuleProduct
                {
                    MallId = a.y.MallId,
                    OutId = a.y.MallId == 5 ? a.y.ExtendProductId : a.y.ProductId.ToString(),
                    Price = a.y.Price,
                    DiscountPrice = a.y.DiscountPrice,
                    ProductName = ProductParametersUtils.GetLocalizationName(a.y.ProductName, a.y.ProductNameEN, a.y.ProductNameCN, language),
                    ProductImgUrl = a.y.HomeImg
                });
                item.Products.AddRange(ps);
            }
            response.Activity = activitie;
            //响应
            return response;
        }

        /// <summary>
        /// 获取动态模块
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public GetDynamicModulesResponse GetDynamicModules(string language, double latSize, double lngSize, Customer customer, int websiteId)
        {

            GetDynamicModulesResponse response = new GetDynamicModulesResponse();



            // Type 7 app activity supplies the modules; without it the response holds no dynamic
            // modules.
            var act = this.GetAppActivity(7, language, websiteId);
            if (act.Activity != null)
            {
                foreach (var module in act.Activity.Modules)
                {
                    DynamicModule modulejson = new DynamicModule();
                    modulejson.Title = module.Title;
                    modulejson.ImgUrl = module.ImgUrl;
                    modulejson.ModuleId = module.ModuleId;

                    // Each module queries takeaway shops near the given coordinates, with sort
                    // type 1, scoped by the module id.
                    var sm = new ShopsQuery
                    {
                        QuerySortType = 1,
                        QueryShopType = (byte)QueryShopType.IsTakeaway,
                        LatSize = latSize,
                        LngSize = lngSize,
                        ModuleId = module.ModuleId.ToString()
                    };

                    // Only the first page of 20 shops is considered for each module.
                    var sellers = ShopsQueryProxy.GetTakeawayShops(sm, 1, 20, language, customer).Sellers;

                    // The SQL drops any dash suffix from ShopId, keeps rows that are not marked
                    // deleted, and returns distinct shop, Sort and image rows in Sort order.
                    var products = Mellatec.Utilities.Helpers.MellatecConvert.ToModelList<DynamicShop>(DB.GetData(string.Format(@"SELECT DISTINCT (CASE WHEN CHARINDEX('-',ShopId) >0 THEN  SUBSTRING(ShopId,1,CHARINDEX('-',ShopId)-1  )ELSE ShopId END) ShopId,Sort,ImgUrl FROM dbo.ModuleProducts WHERE ModuleId = '{0}' AND DeletionStateCode=0 ORDER BY Sort", module.ModuleId), DB.DataBase.GrabGoods));

                    // Only shops present both in the proxy result and in the module rows survive
                    // the join. They are ordered by the module Sort, and the module image is used
                    // when set, otherwise the shop logo.
                    var esshops = sellers
                        .Join(products, y => y.ShopId, x => x.ShopId, (y, x) => new { y, x })
                        .OrderBy(a => a.x.Sort)
                        .Select(a => new ActivityShop { ShopId = a.y.ShopId, Name = a.y.ShopName, ImgUrl = string.IsNullOrEmpty(a.x.ImgUrl) ? a.y.ShopLogo : a.x.ImgUrl, IsTakeaway = true, DiscountRate = a.y.DiscountRate });
                    modulejson.Sellers.AddRange(esshops);

                    response.DynamicModules.Add(modulejson);
                }


            }
            return response;
        }


        /// <summary>
        /// 获取门店常规活动
        /// </summary>
        /// <param name="language">语言</param>
        /// <param name="latSize">纬度</param>
        /// <param name="lngSize">经度</param>
        /// <param name="websiteId">站点</param>
        /// <returns></returns>
        public GetActivityListResponse GetWholesaleActivities(string language, double latSize, double lngSize, int websiteId)
        {
            GetActivityListResponse response = new GetActivityListResponse();
            var list = new List<string>() { "11" };
            // Type 11 activities are loaded with their modules but without product rows.
            var activites = GetActivities(websiteId, null, list, language, true, false);
            response.ActivityList = activites.activities;
            return response;
        }

    }

}
