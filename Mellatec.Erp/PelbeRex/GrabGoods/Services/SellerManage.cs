/*
 * Serves storefront data for shops and products: shop home pages and simple shop info from a
 * central cache, categories and product lists from SQL Server queries and stored procedures,
 * product detail with a platform freight promotion merged in, and delivery-fee calculations. Every
 * shop lookup goes through GetShopInfo, which throws when the shop is not cached. Product searches
 * go through ProductsQueryProxy, while a shop-by-keyword lookup may run alongside on a task that
 * is awaited before the response is finished. Stock checks serialize on one static lock and then
 * refresh the order's products on a background task. Fee methods combine cached platform fee
 * tables with discount rows and stored-procedure results.
 */
using PelbeRex.GrabGoods.Services.ES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mellatec.Api;
using Mellatec.Api.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Parameter;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Items;
using Mellatec.SDK.Net;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Framework.Filters;
using Mellatec.Framework.Utilities;
using Mellatec.Api.Domain;
using Mellatec.Messages;
using Mellatec.DDJB.Core;
using Newtonsoft.Json;
using Mellatec.Portal.Utils.Helper;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json.Linq;
using ShopFloor.Domain;
using Nest;
using Elasticsearch.Net;
using System.Web;

namespace PelbeRex.GrabGoods.Services
{
    public class SellerManage
    {
        /// <summary>
        /// Static, so it is shared by every SellerManage instance; CheckStockQty holds it around
        /// the stock procedure, which lets only one stock check run at a time in this process.
        /// </summary>
        private static readonly object Lock = new object();
        #region 获取商家首页
        /// <summary>
        /// Looks up the shop under "ShopsDetail:" plus the id. Contains is checked first, so an
        /// absent shop raises "Shop not exist" instead of yielding null. The cached object is
        /// localized for the requested language before it is returned.
        /// </summary>
        private static SellerHome GetShopInfo(string shopid, string language)
        {
            string key = "ShopsDetail:" + shopid;
            ICenterCacheService centercache = Kernel.GetService<ICenterCacheService>();
            if (!centercache.Contains(key))
            {
                throw new Exception("Shop not exist");
            }
            var shopinfo = centercache.GetObject<SellerHome>(key);
            shopinfo.Localization(language);
            return shopinfo;
        }
        /// <summary>
        /// The id may carry a dash suffix: "1024-3" becomes shop "1024" and moduleId 3, while
        /// "1024" alone leaves moduleId at 0. int.Parse throws when the part after the dash is not
        /// a number.
        /// </summary>
        public static SellerHomeResponse GetHomeInfo(string shopid, string language, double? latSize, double? lngSize)
        {
            var shopids = shopid.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            int moduleId = 0;
            if (shopids.Count() > 1)
            {
                shopid = shopids[0];
                moduleId = int.Parse(shopids[1]);
            }
            
            SellerHomeResponse resp = new SellerHomeResponse();
            var homeinfo = GetShopInfo(shopid, language);
            resp.HomeInfo = homeinfo;
            // Only the two home categories with the lowest Sort values are returned.
            resp.HomeCategories = homeinfo.HomeCategories.OrderBy(p => p.Sort).Take(2).ToList();
            
            //判断是否在营业时间内
            if (resp.HomeInfo.BusinessStatusId != 2)
            {
                // A BusinessStatusId of 2 is treated as closed and skips the hours check. Any
                // other status gets today's hours string, and is switched to 2 when the current
                // time falls outside every range.
                bool isClose;
                resp.HomeInfo.BusinessHours = GetBusinessHours(homeinfo.BusinessTimes, language, out isClose);
                if (isClose)
                {
                    resp.HomeInfo.BusinessStatusId = 2;
                }
            }

            // The phone number is masked before it is returned; a null number stays null.
            resp.HomeInfo.Mobile = homeinfo.Mobile?.GetHideMobile();

            #region 关联门店
            // Sibling shops are listed only for shops with a tenant, taken from the first search
            // page of up to 100 shops under that tenant.
            if (homeinfo.TenantId.HasValue)
            {
                var shopEsQueryResult = ESQueryUtils.ShopsQuery(new ShopsQuery()
                {
                    Page = 0,
                    PageSize = 100,
                    TenantId = homeinfo.TenantId.Value,
                });
                // Distance is measured from the caller's position, with longitude passed before
                // latitude. A missing coordinate counts as 0.
                resp.HomeInfo.RelatedShops = shopEsQueryResult.Item1.Select(s =>
                {
                    return new RelatedShop()
                    {
                        ShopId = s.ShopId,
                        ShopName = s.ShopName,
                        IsMain = s.IsMain,
                        Distance = MapDistanceHelper.GetDistance(lngSize ?? 0, latSize ?? 0, s.LngSize, s.LatSize),
                    };
                }).ToList();
            }
            #endregion

            return resp;
        }

        /// <summary>
        /// Builds today's label and hours string and reports through isclose whether the shop is
        /// closed now. If schedule rows exist but none is for today, it returns "close" with
        /// isclose true. If there are no rows at all, it returns the all-day label with isclose
        /// false. Otherwise it returns the weekday label followed by each of today's ranges.
        /// </summary>
        private static string GetBusinessHours(List<SellerBusinessTime> dttime, string language, out bool isclose)
        {
            isclose = false;
            string closestr = "close";
            string cn = "全天";
            string en = "All Day";
            int day = (int)DateTime.Now.DayOfWeek;
            // DayOfWeek counts Sunday as 0. Moving Sunday to 7 gives Monday..Sunday as 1..7, which
            // matches WeeksDay and lets day - 1 index the week arrays from 0 to 6.
            day = day == 0 ? 7 : day;//星期天
            var tlist = dttime.AsEnumerable().Select(d => d.WeeksDay).ToList();
            if (tlist.Count > 0)
            {
                if (!tlist.Contains(day))
                {
                    isclose = true;
                    return closestr;
                }
            }

            string[] week_cn = new[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" };
            string[] week_en = new[] { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
            string week = "";
            if (tlist.Count == 0)
            {
                // The language is uppercased before comparison; "CN" picks the Chinese labels and
                // every other value picks English.
                week = language.ToUpper() == "CN" ? cn : en;
            }
            else
            {
                week = language.ToUpper() == "CN" ? week_cn[day - 1] : week_en[day - 1];
            }

            List<SellerBusinessTime> times = dttime.Where(s => s.WeeksDay == day).ToList();
            string hourstr = "";
            var now = DateTime.Now.TimeOfDay;
            var m = 0;
            #region
            // This is reached with no rows for today only when the shop has no schedule at all, so
            // the all-day label is returned and isclose stays false.
            if (times.Count() == 0)
                return week;
            foreach (var item in times)
            {
                TimeSpan start = DataTypeHelper.GetDateTime(item.StartHour).TimeOfDay;
                TimeSpan end = DataTypeHelper.GetDateTime(item.EndHour).TimeOfDay;

                // Each range is appended as, for example, "09:00 - 21:30," and the trailing comma
                // is trimmed at the end.
                hourstr += String.Format("{0} - {1},", start.ToString("hh\\:mm"), end.ToString("hh\\:mm"));
                // Both bounds are exclusive, and a range that crosses midnight (end before start)
                // wraps past midnight. The shop is closed unless now falls inside at least one range.
                if (start < end ? (now > start && now < end) : (now > start || now < end))//符合营业时间
                {
                    m += 1;
                }
            }
            // With ranges 09:00-14:00 and 17:00-22:00, a time of 15:30 matches neither, so m stays
            // 0 and the shop counts as closed. For a range of 22:00-02:00, a time of 01:00 matches
            // because now < end.
            isclose = m == 0;
            #endregion
            // Three spaces separate the label from the ranges, for example "Mon   09:00 -
            // 14:00,17:00 - 22:00".
            return week + "   " + hourstr.TrimEnd(',');
        }
        #endregion

        #region 获取商家所有分类
        ///8.	获取商家所有分类
        public static SellerCategoryResponse GetSellerCategories(long shopid, string language)
        {
            // The name column is picked in SQL: CnName for 'CN', EnName for 'EN', Name otherwise.
            // The query falls back to Name when the picked column is null or empty. Only enabled
            // recommend heads of this shop are returned, ordered by Sort.
            SellerCategoryResponse resp = new SellerCategoryResponse();
            SqlParameter[] param = new SqlParameter[]
            {
        new SqlParameter("@ShopId",shopid),
        new SqlParameter("@Language",language)
            };

            DataTable dt =
                DB.GetData(
                    "SELECT Id AS CategoryId,CASE WHEN ISNULL(CASE WHEN @Language = 'CN' THEN CnName WHEN @Language = 'EN' THEN EnName ELSE Name END,'') = '' THEN Name " +
                     " ELSE CASE WHEN @Language = 'CN' THEN CnName WHEN @Language = 'EN' THEN EnName ELSE Name END END AS CategoryName FROM dbo.ShopRecommendHeads WHERE ShopId = @ShopId" +
                     " AND IsEnabled=1 "+
                     " ORDER BY Sort", DB.DataBase.Work, param);
            resp.Categories = dt.ToModelList<SellerCategory>();
            return resp;
        }

        #endregion

        #region 获取商家所有商品
        /// <summary>
        /// 获取商家所有商品
        /// </summary>
        public static GoodsListSearchResponse GetProductsForCategory(long shopid, Guid? categoryid,
            int page,
            int pagesize,
            string language)
        {
            // Paging and category filtering are done by GetShopProductList. The first result table
            // is mapped to GoodsListItem rows.
            GoodsListSearchResponse resp = new GoodsListSearchResponse();
            SqlParameter[] param = new SqlParameter[]
            {
        new SqlParameter("@ShopId",shopid),
        new SqlParameter("@CategoryId",categoryid),
        new SqlParameter("@Page",page),
        new SqlParameter("@PageSize",pagesize),
        new SqlParameter("@language",language)
            };
            DataTable goods = DB.GetDataSet(DB.DataBase.Work, "[dbo].[GetShopProductList]", param).Tables[0];
            resp.Goods = goods.ToModelList<GoodsListItem>();
            return resp;
        }
        #endregion

        #region 商品详情
        //11.	商品详情
        public static GoodsSearchResponse GetSellerGoods(string pid, string language)
        {
            // Any failure is logged and turned into null, the same result as a cache miss, so
            // callers cannot tell the two apart.
            try
            {
                GoodsSearchResponse resp = new GoodsSearchResponse();
                string key = "ProductsDetail:" + pid;
                ICenterCacheService centercache = Kernel.GetService<ICenterCacheService>();
                var goods = centercache.GetObject<GoodsSearchItem>(key);
                if (goods == null)
                {
                    return null;
                }
                resp.Suffix = Helper.GetSuffix();

                // From the cached platform-to-shop promotions, only the first entry with
                // AllShopOrNot == 2 is applied. It overrides freight for its ParticipatingCity;
                // with no city, cityid is null and the template with a null CityId is targeted.
                // For example, city 5 gives cityid "5": an existing "5" template gets its Freight
                // set to DiscountAmount, otherwise a new template is added.
                var shopPromos = centercache.GetObject<List<MarketingForPlatformToShopCost>>("MarketingForPlatformToShopCost");
                if (shopPromos != null)
                {
                    var shopPromo = shopPromos.FirstOrDefault(p => p.AllShopOrNot == 2);
                    if (shopPromo != null)
                    {
                        // The nested freight containers are created when missing so that the
                        // lookup and the Add below do not hit null.
                        if (goods.FreightTemplatesDetails == null) goods.FreightTemplatesDetails = new FreightTemplatesDetails();
                        if (goods.FreightTemplatesDetails.FreightTemplates == null)
                        {
                            goods.FreightTemplatesDetails.FreightTemplates = new List<FreightTemplate>();
                        }
                        string cityid = null;
                        if (shopPromo.ParticipatingCity.HasValue)
                        {
                            cityid = shopPromo.ParticipatingCity.ToString();
                        }
                        var freightTemplate = goods.FreightTemplatesDetails.FreightTemplates.FirstOrDefault(p => p.CityId == cityid);
                        if (freightTemplate != null)
                        {
                            freightTemplate.Freight = shopPromo.DiscountAmount;
                        }
                        else
                        {
                            goods.FreightTemplatesDetails.FreightTemplates.Add(new FreightTemplate()
                            {
                                CityId = cityid,
                                Freight = shopPromo.DiscountAmount
                            });
                        }
                    }
                }
                // GetShopInfo throws when the product's shop is not cached. The catch below turns
                // that into a null response.
                var seller = GetShopInfo(goods.ShopId.ToString(),language);
                goods.SellerInfo = seller;
                // Each payment type id of the shop is appended to the product's Payments list as a
                // SupportPaymentType.
                seller?.PaymentType.ForEach(p =>
                {
                    goods.Payments.Add(new SupportPaymentType()
                    {
                        PaymentTypeId = p
                    });
                });

                // Localization runs after the freight and seller changes, so it covers the product
                // as finally assembled.
                goods.Localization(language); //获取本地化

                resp.GoodsItem = goods;
                return resp;
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info($"获取商家商品详情失败:{ex.Message}", ex);
                return null;
            }
        }
        #endregion



        #region 根据商家Id获取商家商品信息
        //11.	根据商家Id获取商家商品信息
        public static SellerProductsResponse GetSellerProducts(SellerProductsRequest req, int websiteId)
        {

            // sellerHomes is replaced inside the keyword task and read only after downtask.Wait(),
            // so the keyword lookup can overlap with the product query.
            List<SellerHome> sellerHomes = new List<SellerHome>();
            Task downtask = null;
            //如果关键字
            if (!string.IsNullOrEmpty(req.ProductKey?.Trim()))
            {
                // Runs only for a non-blank ProductKey.
                downtask = Task.Run(async () =>
                {
                    sellerHomes = ShopsQueryProxy.GetShopForKey(req.ProductKey);
                });
            }

            SellerProductsResponse resp;
            // The sort override is considered only for module queries (QueryShopType 4 with a
            // ModuleId) or shop-plus-category queries, and only when the sort type is 0 or 1. The
            // ModuleId is uppercased before it is compared with the fixed id.
            if ((req.QueryShopType == 4 && !string.IsNullOrEmpty(req.ModuleId)) || (req.ShopId != null && req.ShopCategoryId != null))
            {
                if (req.ProductsQuerySortType == 1 || req.ProductsQuerySortType == 0)
                {
                    if (req.ModuleId?.ToUpper() == "60D4F342-2257-4028-8810-B487FF2693B8")
                    {
                        //特殊处理杂货账号，推荐商品按价格排序  --top
                        req.ProductsQuerySortType = 3;
                    }
                    else
                    {
                        if (req.ShopCategoryId != null)
                        {
                            SqlParameter[] param = new SqlParameter[]
                            {
                            new SqlParameter("@Id", req.ShopCategoryId),
                            };
                            // ExecuteScalar yields null when no row matches. A non-null flag
                            // therefore means the category is a recommend head of type 1 or 7, and
                            // those categories switch to sort type 3.
                            var flag = DB.ExecuteScalar(
                                "SELECT 1 FROM  dbo.ShopRecommendHeads WHERE Id = @Id AND RecommendTypeId in (1,7)"
                                , DB.DataBase.Work, param);
                            if (flag != null)
                            {
                                req.ProductsQuerySortType = 3;
                            }
                        }
                    }
                }
            }
            // The proxy is built only after the sort adjustments because it takes the request as
            // changed above.
            ProductsQueryProxy queryProxy = new ProductsQueryProxy(req);
            resp = queryProxy.GetProductList();
            if (downtask != null)
            {
                // Blocks until the keyword lookup finishes; a fault in that task surfaces here as
                // an AggregateException. The first matching shop becomes the response's Seller.
                downtask.Wait();
                if (sellerHomes.Count > 0)
                {
                    resp.Seller = sellerHomes.First();
                }
            }

            // The exchange rate is fetched only when at least one item needs it, and items with
            // MallId 111036 keep their price. For example, a Price of "10.00" at rate 1.5 gives
            // 15.00, which UnitFrontPrice then formats for the website. decimal.Parse throws on a
            // non-numeric price.
            if (resp.Goods.Any(p =>p.MallId != 111036))
           {
                IBasicService basicservice = Kernel.GetService<IBasicService>();
                var erate = basicservice.GetExchangeRate(null, websiteId);
                resp.Goods.ForEach(p =>
                {
                    if (p.MallId != 111036)
                    {
                        p.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(p.Price) * erate.Rate, websiteId);
                    }
                });
            }

            resp.Suffix = Helper.GetSuffix();
            return resp;
        }

        /// <summary>
        /// Inserts one click row for the product with WebsiteId 9 and CreateById 0. Any failure is
        /// logged and swallowed, so a click never breaks the caller.
        /// </summary>
        private static void AddProductClickQuantities(long pid)
        {
            try
            {
                using (var erp = new ErpEntities())
                {
                    var click1 = new ProductClickQuantity();
                    click1.Id = Guid.NewGuid();
                    click1.ProductId = pid;
                    click1.WebsiteId = 9;
                    click1.CreateById = 0;
                    click1.CreateOn = DateTime.Now;
                    erp.ProductClickQuantities.AddObject(click1);
                    erp.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info($"商品点击量报错:{ex.Message}", ex);
            }
        }
        #endregion

        #region 外卖分类
        //外卖分类
        public static CategoriesGetResponse GetTakeawayCategoies(string language, byte typeid)
        {
            // The procedure returns every category as one flat table. The Depth=2 rows form the
            // top level, and RecursionData hangs the deeper levels beneath them. The language is
            // uppercased before it is sent.
            var resp = new CategoriesGetResponse();
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@TypeId", typeid),
                new SqlParameter("@Language",language.ToUpper()),
            };

            var dtBackCategorys = DB.GetDataSet(DB.DataBase.Work, "[dbo].[GetTakeawayCategoties]", param).Tables[0];
            var rows = dtBackCategorys.Select("Depth=2");
            resp.Categories = rows.ToModelList<Categories>();
            RecursionData(resp.Categories, dtBackCategorys);
            return resp;
        }
        /// <summary>
        /// 递归组合分类
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="dt"></param>
        private static void RecursionData(List<Categories> categories, DataTable dt)
        {
            // Each category's Childs are the rows whose Parentid equals its CategoryId; for
            // example, category 10 collects every row with Parentid 10. The method descends only
            // into categories whose IsLeaf is false.
            for (int i = 0; i < categories.Count; i++)
            {
                var c = categories[i];

                DataRow[] rows = dt.Select($"Parentid ={c.CategoryId}");
                c.Childs = rows.ToModelList<Categories>();
                if (c.IsLeaf == false)
                {
                    RecursionData(c.Childs, dt);
                }
            }
        }
        #endregion

        #region 创建订单前检查商品是否库存充足

        /// <summary>
        /// Although this is an instance method, it locks on the static Lock, so all callers take
        /// turns. The lock is released in finally even when the exception is thrown. An okstate of
        /// 1 from OperOrderStockQty raises MellatecException 400. Only when no exception is raised
        /// does the product refresh for the order get queued on a task that is not awaited.
        /// </summary>
        public CheckStockQtyResponse CheckStockQty(CheckStockQtyRequest req, long cid)
        {
            Monitor.Enter(Lock);
            try
            {
                SqlParameter[] parameters = {                     
                    new SqlParameter("@OrderNo",req.OrderNo),
                    new SqlParameter("@CustomerId",cid),
                      new SqlParameter("@TypeID",req.TypeId)
                    };
                var res = DB.GetData(DB.DataBase.Work, "[dbo].[OperOrderStockQty]", parameters);
                if (res.Rows[0]["okstate"].ToString().GetByte() == 1)
                {
                    throw new MellatecException(400, 101, 11, req.Language);
                }
            }
            finally
            {
                Monitor.Exit(Lock);
            }
            Task.Factory.StartNew(() =>
            {
                SellerUtils.UpdateProducts(req.OrderNo);
            });
            return new CheckStockQtyResponse();
        }

        #endregion

        #region 是否限制在线支付

        /// <summary>
        /// Returns the OkMess flag from the first row of GetDeliverBlackListCount, converted with
        /// GetBool.
        /// </summary>
        public static bool CheckOnlyOnlinePay(long cid)
        {
            SqlParameter[] parameters = {                     
                new SqlParameter("@CustomerId",cid)
                };
            var res = DB.GetData(DB.DataBase.Work, "[dbo].[GetDeliverBlackListCount]", parameters);
            return res.Rows[0]["OkMess"].GetBool();
        }
        #endregion

        #region 是否新用户

        /// <summary>
        /// Returns the customer's order count (OrdersNum) from the first row that
        /// ExistCustomerOrders yields.
        /// </summary>
        public static int CheckActivityOrders(long cid)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@CustomerId",cid)
                };
            var res = DB.GetData(DB.DataBase.Work, "[dbo].[ExistCustomerOrders]", parameters);
            return res.Rows[0]["OrdersNum"].GetInt();
        }
        #endregion



        /// <summary>
        /// 获取平台最新运费配置 门店运费折扣配置
        /// </summary>
        /// <returns></returns>
        public static PlatformDeliveryFeesResponse GetFees(long shopid)
        {
            // Fees come from the cache key "PlatformDeliveryFees", and discounts are applied only
            // when that list has entries. Types are applied in the order 3, 2, 1, and each
            // overwrites DisPrice, so type 1 wins over 2 and 3. Only the first row of each type
            // counts. Type 3 sets a fixed price. Type 2 takes a percentage off: Price 10 at 20
            // gives 8. Type 1 subtracts an amount and floors at 0: Price 5 minus 8 gives 0. Fees
            // is null when nothing is cached.
            PlatformDeliveryFeesResponse resp = new PlatformDeliveryFeesResponse();
            //获取平台运费配置
            ICenterCacheService centercache = Kernel.GetService<ICenterCacheService>();
            var fees = centercache.GetObject<List<PlatformDeliveryFee>>("PlatformDeliveryFees");
            if(fees != null && fees.Count>0)
            {
                //运费折扣优惠
                SqlParameter[] param = new SqlParameter[]
                {
                    new SqlParameter("@ShopId",shopid)
                };
                var dicfees = DB.GetData(DB.DataBase.Work, "[dbo].[GetDiscountFees2Shop]", param).ToModelList<DiscountFees>();
                if(dicfees.Count > 0)
                {
                    var dicfee3 = dicfees.FirstOrDefault(p => p.DiscountType == 3);
                    if(dicfee3 != null)
                    {
                        fees.ForEach(p =>
                        {
                            p.DisPrice = dicfee3.DiscountAmount;
                        });
                    }
                    var dicfee2 = dicfees.FirstOrDefault(p => p.DiscountType == 2);
                    if (dicfee2 != null)
                    {
                        fees.ForEach(p =>
                        {
                            p.DisPrice = p.Price * (100 - dicfee2.DiscountAmount)/100;
                        });
                    }
                    var dicfee1 = dicfees.FirstOrDefault(p => p.DiscountType == 1);
                    if (dicfee1 != null)
                    {
                        fees.ForEach(p =>
                        {
                            p.DisPrice = (p.Price - dicfee1.DiscountAmount)<0?0: (p.Price - dicfee1.DiscountAmount);
                        });
                    }
                }
            }           
            resp.Fees = fees;

            return resp;
        }

        //运费接口
        public static TakeawayFeesResponse GetTakeawayFees(TakeawayFeesRequest request, long? cid)
        {
            // One procedure computes the distance-based freight; ActualDistance is passed as "0"
            // and Type as 1.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@ActualDistance",("0")),
                new SqlParameter("@Type", 1),
                new SqlParameter("@ShopId",request.ShopId),
                new SqlParameter("@AddressId",request.AddressId),
                new SqlParameter("@CityId",request.CityId),
                new SqlParameter("@TotalGoodsAmount",request.OrderAmount??0),
                new SqlParameter("@CustomerLat",request.CustomerLat),
                new SqlParameter("@CustomerLng",request.CustomerLng)
            };

            var dt = DB.GetData(DB.DataBase.Work, "[dbo].[OperActialDistanceGetRiderCommission]", param);
            // The first column is a status code. Zero or less leaves ErrStatus null, 1, 2 or 4
            // give 2, and any other positive value gives 1; for example, status 3 gives 1.
            var status = DataTypeHelper.GetInt(dt.Rows[0][0]);
            byte? errstatus = null;
            if (status > 0)
            {
                var okint = new[] { 1, 2, 4 };
                var noint = new[] { 3, 5 };
                if (okint.Contains(status))
                {
                    errstatus = 2;
                }
                else
                {
                    errstatus = 1;
                }
            }

            // For the three surcharge columns below, a value of 0 is turned into null, so zero
            // means the charge is absent.
            var fee = DataTypeHelper.GetDecimal(dt.Rows[0]["freight"].ToString());//重新配送费  外卖配送费   
            //满减-配送费
            decimal? discount = DataTypeHelper.GetDecimal(dt.Rows[0]["DiscountBaseAmount"].ToString()) == 0 ? null : DataTypeHelper.GetDecimalNull(dt.Rows[0]["DiscountBaseAmount"].ToString());
            //超过范围-加价后
            decimal? over = DataTypeHelper.GetDecimal(dt.Rows[0]["ManDistanceAmount"].ToString()) == 0 ? null : DataTypeHelper.GetDecimalNull(dt.Rows[0]["ManDistanceAmount"].ToString());
            //远程单-加价后
            decimal? incdiscount = DataTypeHelper.GetDecimal(dt.Rows[0]["GetLongDistanceAmount"].ToString()) == 0 ? null : DataTypeHelper.GetDecimalNull(dt.Rows[0]["GetLongDistanceAmount"].ToString());
            decimal maxdistance = DataTypeHelper.GetDecimal(dt.Rows[0]["MaxDistance"].ToString());
            decimal? remotefee = null;
            // For example, fee 6 with discount 2 and over 5 sums to 7, which is capped to 6. If
            // both are null, remotefee stays null.
            if (discount != null || over != null)
            {
                //两种加价情况累加
                remotefee = (discount ?? 0) + (over ?? 0);
                if (remotefee > fee)
                {
                    remotefee = fee;//总加价不能大于基础运费
                }
            }

            // For a known customer, GetGalrenexChooseNewFreight may supply a replacement freight.
            // When IsNeed is true, the fee is replaced and both surcharges are set to 0 rather
            // than null. bool.Parse accepts only "True"/"False" text.
            if (cid != null)
            {
                SqlParameter[] parameters = {
                    new SqlParameter("@ShopId",request.ShopId),
                    new SqlParameter("@CustomerId",cid),
                    new SqlParameter("@GoodsAmount",request.OrderAmount??0),
                    new SqlParameter("@CityId",request.CityId),
                    new SqlParameter("@OrderId",null)
                };
                var result = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Work, "GetGalrenexChooseNewFreight", parameters);
                if (bool.Parse(result.Rows[0]["IsNeed"].ToString()) == true)
                {
                    fee = decimal.Parse(result.Rows[0]["Freight"].ToString());
                    remotefee = 0;
                    incdiscount = 0;
                }
            }
            return new TakeawayFeesResponse()
            {
                Freight = fee,
                DiscountFreight = remotefee,
                RemoteFreight = incdiscount,
                MaxDistance = maxdistance,
                ErrStatus = errstatus
            };
        }

        #region 检查收藏状态

        /// <param name="pid">productId</param>
        /// <param name="cid">customId</param>
        /// <returns></returns>
        public static CheckFavoriteResponse CheckFavorite(string pid, int mallId, long? cid)
        {
            // Anonymous callers and customers with no matching favorite get an empty response.
            // Otherwise FavoriteId is the Id of the first matching row in the Crm database.
            CheckFavoriteResponse resp = new CheckFavoriteResponse();
            if (cid == null)
                return resp;
            var sql = "SELECT Id,CustomerId FROM CRM.CustomerFavorites WHERE  OutProductId = @oid AND MallId = @MallId AND CustomerId = @Cid";
            SqlParameter[] parameters = {
                new SqlParameter("@oid",pid),
                new SqlParameter("@MallId",mallId),
                new SqlParameter("@Cid",cid)
                };
            var result = Mellatec.Data.SqlClient.DB.GetData(sql, Mellatec.Data.SqlClient.DB.DataBase.Crm, parameters);
            if (result.Rows.Count == 0)
                return resp;
            resp.FavoriteId = result.Rows[0][0].GetGuidNull();
            return resp;
        }

        #endregion

        /// <summary>
        /// Returns only the cached, localized shop: no hours check, no masking of the phone number
        /// and no related shops.
        /// </summary>
        public static SellerHomeResponse GetSimpleShop(long shopid, string language)
        {
            SellerHomeResponse resp = new SellerHomeResponse();
            resp.HomeInfo = GetShopInfo(shopid.ToString(), language);
            return resp;
        }

        public static SellerProductsResponse GetShopRecommendProducts(long shopid, byte typeId, string language)
        {
            // The procedure supplies product ids. PageSize is set to their count plus one so that
            // all of them fit on page 1. A typeId of 1 queries recommended products and any other
            // value queries promotional ones. With no ids, an empty response is returned.
            SellerProductsResponse response = new SellerProductsResponse();
            SqlParameter[] parameters = {
                new SqlParameter("@ShopId", shopid),
                new SqlParameter("@TypeId",typeId)
            };

            List<long> shopPids = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Work, "[dbo].[GetShopRecommendProducts]", parameters).Tables[0].AsEnumerable().Select(d => d.Field<long>("ProductId")).ToList();
            if (shopPids.Count == 0)
            {
                return response;
            }
            ProductsQueryProxy proxy = new ProductsQueryProxy(new SellerProductsRequest() { Page = 1, PageSize = shopPids.Count() + 1 });
            proxy.GetProductsForIds(shopPids, typeId == 1 ? ProductsQuerySortEnums.OnlyRecommend : ProductsQuerySortEnums.OnlyPromotional).ForEach(p =>
            {
                GoodsListItem goodsListItem = new GoodsListItem();
                goodsListItem.GoodsName = ProductParametersUtils.GetLocalizationName(p.ProductName, p.ProductNameEN, p.ProductNameCN, language);
                goodsListItem.ImgUrl = p.HomeImg;
                goodsListItem.MallId = p.MallId;
                // Items from MallId 111036 are identified by SellerPId, and all others by OutId as
                // a string.
                if (goodsListItem.MallId == 111036)
                {
                    goodsListItem.SellerPId = p.ProductId;
                }
                else
                {
                    goodsListItem.OutId = p.ProductId.ToString();
                }
                goodsListItem.DiscountRate = p.DiscountRate;
                goodsListItem.HasSkus = p.HasSkus;
                goodsListItem.SalesNum = p.SaleCount;
                // With a discount price, Price shows the discounted value and OriginalPrice the
                // list price; otherwise only Price is set.
                if (p.DiscountPrice != null)
                {
                    goodsListItem.Price = p.DiscountPrice.ToString();
                    goodsListItem.OriginalPrice = p.Price.ToString();
                }
                else
                {
                    goodsListItem.Price = p.Price.ToString();
                }
                goodsListItem.ShopId = p.ShopId;
                response.Goods.Add(goodsListItem);
            });

            return response;
        }

        /// <summary>
        /// Row shape mapped from GetDiscountFees2Shop. GetFees reads DiscountType 1, 2 and 3 and
        /// applies DiscountAmount as an amount off, a percentage off and a fixed price
        /// respectively.
        /// </summary>
        public class DiscountFees
        {
            public byte DiscountType { get; set; }
            public decimal DiscountAmount { get; set; }
        }
    }
}
