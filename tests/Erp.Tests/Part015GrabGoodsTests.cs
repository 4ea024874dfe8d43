/*
 * Tests the 015 jobs against a cache service taken from Kernel and, for outside calls, a
 * FakePlatform listener that records each request and answers with replies queued per path. Each
 * test seeds the cache keys a job reads, calls the job, and then checks what it returned, what it
 * wrote back to the cache and which requests reached the listener. xUnit builds a new instance for
 * every test, so each test opens and disposes its own listener. The database class instead inserts
 * rows through a shared SqlServerFixture and removes the cache key first, so the job has to read
 * SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Caching;
using Mellatec.Cache.Service;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services.ReturnObject;
using Newtonsoft.Json.Linq;
using PelbeRex.GrabGoods.Services;
using PelbeRex.GrabGoods.Services.Cache;
using PelbeRex.GrabGoods.Services.Security;
using Mellatec.Taobao.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// Part 015's jobs on the shared cache (kept in this process) and, for the outside APIs, a
    /// listener on 127.0.0.1:18046 that App.config points them at.
    /// </summary>
    public class Part015GrabGoodsTests : IDisposable
    {
        /// <summary>
        /// Built again for every test and closed in Dispose, so recorded requests and queued
        /// answers never carry over from one test to the next.
        /// </summary>
        private readonly FakePlatform _outside = new FakePlatform("http://127.0.0.1:18046/");
        private readonly ICenterCacheService _cache;

        /// <summary>
        /// The configuration has to be kept before the cache service is registered and resolved,
        /// because that service finds its server through the configuration.
        /// </summary>
        public Part015GrabGoodsTests()
        {
            ExeConfiguration.Keep();
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            _cache = Kernel.GetService<ICenterCacheService>();
        }

        public void Dispose()
        {
            _outside.Dispose();
        }

        /// <summary>What a product search of one marketplace was asked, and the page it answers.</summary>
        public class RecordingSearch : ITaobaoProductMultilingualService, IAlibabaMultilingualService
        {
            /// <summary>
            /// Each call adds one line holding its marketplace tag and its arguments in order, so a
            /// test can compare exactly what was searched.
            /// </summary>
            public readonly List<string> Asked = new List<string>();

            /// <summary>
            /// The four-argument overload serves the Taobao interface and the five-argument one,
            /// which adds a language, serves the Alibaba interface. Each returns one row whose
            /// OutId names the overload.
            /// </summary>
            public List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort)
            {
                Asked.Add($"taobao {keyword} {pageIndex} {pageSize} {sort}");
                return new List<GoodsListItem> { new GoodsListItem { OutId = "t1" } };
            }

            public List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort, string language)
            {
                Asked.Add($"1688 {keyword} {pageIndex} {pageSize} {sort} {language}");
                return new List<GoodsListItem> { new GoodsListItem { OutId = "a1" } };
            }

            /// <summary>
            /// Any call to a member that a test does not expect throws, so the test fails instead
            /// of quietly getting data.
            /// </summary>
            public GoodsSearchItem GetProductDetials(string productId) { throw new NotSupportedException(); }
            public GoodsSearchItem GetProductDetials(long offerId, string language) { throw new NotSupportedException(); }
            public List<GoodsListItem> GetRecommendForOfferId(long offerId, int pageIndex, int pageSize, string language) { throw new NotSupportedException(); }
            public string GetImageIdForBase64(string base64Data) { throw new NotSupportedException(); }
            public List<GoodsListItem> GetGoodsListItemForImage(string imageId, int pageIndex, int pageSize, string language) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Two empty subclasses let each interface be registered with its own type, while a cast to
        /// RecordingSearch can still read Asked from either one.
        /// </summary>
        public class TaobaoSearch : RecordingSearch { }
        public class AlibabaSearch : RecordingSearch { }

        [Fact]
        public void ApiCallsOverTheLimitBlacklistTheCustomerUntilMidnight()
        {
            // The shared cache outlives the test run (Redis): counts and lists of an earlier run go first.
            foreach (var key in new[] { "BlackList", "APISecurity:15001", "APISecurity:15002" }) _cache.Remove(key);
            // With MaxNum 3, the third call already reaches the limit.
            _cache.SetObject("APISecurityConfig", new APISecurityConfig { MaxNum = 3, IntervalHours = 1 });

            // The expected answers are false, false, true, true. The third call counts to 3 and
            // blacklists the customer, and the fourth stays blacklisted.
            var answers = Enumerable.Range(0, 4).Select(_ => ApiSecurityUtils.CheckAPIBlackList(15001)).ToList();

            Assert.Equal(new[] { false, false, true, true }, answers);
            Assert.Contains(15001L, _cache.GetList<long>("BlackList"));
            // The counting is kept per customer, so a first call for 15002 is still allowed.
            Assert.False(ApiSecurityUtils.CheckAPIBlackList(15002));
        }

        [Fact]
        public void DeliveryCostTakesTheBandOfTheDistanceAndTheShopsActivityDiscount()
        {
            var activity = Guid.NewGuid();
            // Two bands for DistanceMode 1, covering 0–3 and 3–10, both open the whole day. Only
            // the far band has a long-distance fee.
            _cache.SetObject("PlatformDeliveryFeesForRideList", new List<PlatformDeliveryFee>
            {
                new PlatformDeliveryFee { DistanceMode = 1, StartDistance = 0, EndDistance = 3, StartDateTime = TimeSpan.Zero, EndDateTime = new TimeSpan(23, 59, 59), BaseDistributionfee = 5 },
                new PlatformDeliveryFee { DistanceMode = 1, StartDistance = 3, EndDistance = 10, StartDateTime = TimeSpan.Zero, EndDateTime = new TimeSpan(23, 59, 59), BaseDistributionfee = 5, LongDistanceDewistributionfee = 4 }
            });
            // The activity only applies to a SellerHome whose ActIds contain its Guid, and it runs
            // from yesterday to tomorrow so that it is active now.
            _cache.SetObject("MarketingForPlatformToShopCost", new List<MarketingForPlatformToShopCost>
            {
                new MarketingForPlatformToShopCost { Id = activity, MarketingType = 2, DistributionFeeType = 1, ActivityStartTime = DateTime.Now.AddDays(-1), ActivityEndTime = DateTime.Now.AddDays(1),
                    MarketingForPlatformToShopCostFullReductionladderList = new List<MarketingForPlatformToShopCostFullReductionladder>
                    { new MarketingForPlatformToShopCostFullReductionladder { StartDistance = 0, EndDistance = 10, DiscountType = 2, DiscountAmount = 50 } } }
            });
            var costs = new SendCostUtils();

            // The largest EndDistance of the bands.
            Assert.Equal(10m, costs.GetMaxPlatformDeliveryDistance());
            // At distance 5 the 3–10 band applies: base 5 plus long-distance 4 gives 9. The
            // expected 6.5 fits the ladder's 50 taken as a percentage off the base alone (2.5 + 4)
            // when DistributionFeeType is 1.
            Assert.Equal((9m, (decimal?)6.5m), costs.GetSendCost(new SellerHome { ActIds = new List<string> { activity.ToString() } }, 5));
            // At distance 2 with no ActIds, the 0–3 band gives its base of 5 and the discounted
            // total is null.
            Assert.Equal((5m, (decimal?)null), costs.GetSendCost(new SellerHome(), 2));
        }

        [Fact]
        public void ALongDistanceOnlyDiscountKeepsTheBaseFeeInTheDiscountedTotal()
        {
            var activity = Guid.NewGuid();
            _cache.SetObject("PlatformDeliveryFeesForRideList", new List<PlatformDeliveryFee>
            {
                new PlatformDeliveryFee { DistanceMode = 1, StartDistance = 3, EndDistance = 10, StartDateTime = TimeSpan.Zero, EndDateTime = new TimeSpan(23, 59, 59), BaseDistributionfee = 5, LongDistanceDewistributionfee = 4 }
            });
            _cache.SetObject("MarketingForPlatformToShopCost", new List<MarketingForPlatformToShopCost>
            {
                new MarketingForPlatformToShopCost { Id = activity, MarketingType = 2, DistributionFeeType = 2, ActivityStartTime = DateTime.Now.AddDays(-1), ActivityEndTime = DateTime.Now.AddDays(1),
                    MarketingForPlatformToShopCostFullReductionladderList = new List<MarketingForPlatformToShopCostFullReductionladder>
                    { new MarketingForPlatformToShopCostFullReductionladder { StartDistance = 0, EndDistance = 10, DiscountType = 2, DiscountAmount = 50 } } }
            });

            // With DistributionFeeType 2 only the long-distance part is halved, so the total
            // becomes 5 + 2 = 7 while the full cost stays 9.
            Assert.Equal((9m, (decimal?)7m), new SendCostUtils().GetSendCost(new SellerHome { ActIds = new List<string> { activity.ToString() } }, 5));
        }

        [Fact]
        public void APlaceIsInTheBusinessCityWhoseFenceHoldsIt()
        {
            // The fence is a square from 0 to 10 on both axes, with Sort following the corner
            // order. Because it is a square, the inside/outside result does not depend on which
            // argument of CheckLocationInCity is longitude.
            var fence = new[] { (0.0, 0.0), (0.0, 10.0), (10.0, 10.0), (10.0, 0.0) }
                .Select((p, i) => new CityElectronicFence { Sort = i, LngSize = p.Item1, LatSize = p.Item2 }).ToList();
            _cache.SetObject("SellerBusinessCities", new List<BusinessCity>
            {
                new BusinessCity { CityId = 855, CityName = "ភ្នំពេញ", CnName = "金边", EnName = "Phnom Penh", CityElectronicFences = fence }
            });
            var cities = new BusinessCitiesManager();

            // Point (5, 5) lies inside the square. With "en", CityName is taken from EnName.
            Assert.Equal("Phnom Penh", cities.CheckLocationInCity(5, 5, "en").BusinessCity.CityName);
            // A coordinate of 15 lies outside the fence, so no city is matched and BusinessCity is
            // null.
            Assert.Null(cities.CheckLocationInCity(5, 15, "en").BusinessCity);
            // With "cn", CityName is taken from CnName.
            Assert.Equal("金边", cities.GetCities("cn").Cities.Single().CityName);
        }

        [Fact]
        public void HotSearchPagesComeFromTheCacheElseFromTheMarketplaceSearched()
        {
            // These registrations replace the marketplace services in Kernel, so
            // HotSearchCacheManager searches through the recording fakes.
            Kernel.AddService<ITaobaoProductMultilingualService, TaobaoSearch>();
            Kernel.AddService<IAlibabaMultilingualService, AlibabaSearch>();
            _cache.SetObject("HotSearchKeys:1501", new List<HotKey> { new HotKey { CnKey = "连衣裙", EnKey = "dress", SpecifySearchValue = "女装连衣裙" } });
            // The product pages are stored under the hot word's SpecifySearchValue, with the page
            // number as the dictionary field. Only page 2 is seeded.
            _cache.AddDictionary("HotSearchProducts:1501:Taobao:女装连衣裙", "2", new List<GoodsListItem> { new GoodsListItem { OutId = "cached" } }, DateTime.Now.AddHours(1));
            var hot = new HotSearchCacheManager();

            // "dress" matches the hot word's EnKey, and page 2 of Taobao is found in the cache.
            var cached = hot.GetProductsFromCache(1501, "dress", 2, GoodsSearchType.Taobao);
            // Page 3 has no cached entry, so the Alibaba service is asked with the word's
            // SpecifySearchValue and the "km" language.
            var fetched = hot.GetProductsFromCache(1501, "dress", 3, GoodsSearchType.Alibaba, "km");
            // "shoes" is not a hot word, so Taobao is searched with the text exactly as given.
            var plain = hot.GetProductsFromCache(1501, "shoes", 1, GoodsSearchType.Taobao);

            Assert.Equal("cached", cached.Single().OutId);
            Assert.Equal("a1", fetched.Single().OutId);
            // Each search asks for 20 rows sorted by BestMatch. The check relies on the manager
            // having been given the same instance that Kernel returns here.
            Assert.Equal(new[] { "1688 女装连衣裙 3 20 BestMatch km" }, ((RecordingSearch)Kernel.GetService<IAlibabaMultilingualService>()).Asked);
            Assert.Equal("t1", plain.Single().OutId);
            Assert.Contains("taobao shoes 1 20 BestMatch", ((RecordingSearch)Kernel.GetService<ITaobaoProductMultilingualService>()).Asked);
        }

        [Fact]
        public void CollectedPddGoodsAreCachedOnceAndMarkedWhenBlacklisted()
        {
            _cache.Remove("GoodsInfoSearchQueue:Pdd");
            _cache.Remove("Pdd:150");
            // Words under this key count as blacklisted for the 9 passed to
            // Helper.ProductBlacklist below.
            _cache.SetObject("ProductBlacklist:9", new[] { "刀" });
            _cache.LPush("GoodsInfoSearchQueue:Pdd", new UrlItem { OutId = "150", UrlType = UrlType.Pdd });

            // Takes the queued item and returns its OutId.
            string id = DataCollectionManage.GetDataID();
            // "水果刀" contains the blacklisted "刀", so the stored item under "Pdd:150" is marked
            // IsBlacklist.
            string stored = DataCollectionManage.InsterData(new GoodsSearchItem { OutID = "150", GoodsName = "水果刀" });
            _cache.LPush("GoodsInfoSearchQueue:Pdd", new UrlItem { OutId = "150", UrlType = UrlType.Pdd });

            Assert.Equal("150", id);
            Assert.Equal("success", stored);
            Assert.True(_cache.GetObject<GoodsSearchItem>("Pdd:150").IsBlacklist);
            // The same id is queued again after it was stored, and this time no id is handed out,
            // so each product is collected only once.
            Assert.Equal("", DataCollectionManage.GetDataID());
            // "苹果" contains no word from the list, so it is not blacklisted.
            Assert.False(Helper.ProductBlacklist(9, "苹果"));
        }

        [Fact]
        public void ProductAddressesAndNamesFollowTheMallAndLanguage()
        {
            string key;
            // The first argument selects the marketplace. The test expects 15 to give a 1688 offer
            // address and a cache key that holds the id, and 1 to give a Taobao item address.
            UrlItem alibaba = ProductParametersUtils.GetUrlItem(15, "123", out key);
            UrlItem taobao = ProductParametersUtils.GetUrlItem(1, "456", out _);

            Assert.Equal("https://detail.1688.com/offer/123.html", alibaba.Url);
            Assert.Equal("MultilingualAlibaba:123", key);
            Assert.Equal(UrlType.Taobao, taobao.UrlType);
            Assert.Equal("https://item.taobao.com/item.htm?id=456", taobao.Url);
            // With "en" the second name is returned.
            Assert.Equal("Dress", ProductParametersUtils.GetLocalizationName("Rok", "Dress", "裙", "en"));
            // With "km", or with no second name, the first name is returned.
            Assert.Equal("Rok", ProductParametersUtils.GetLocalizationName("Rok", null, "裙", "km"));
        }

        [Fact]
        public void DaTaokeRankingsAreAskedSignedAndReadAsListRows()
        {
            // This answer is queued for the ranking path and is served to the next request for it.
            _outside.Answer("/api/goods/get-ranking-list", @"{""code"":0,""data"":[{""dtitle"":""保温杯"",""goodsId"":""77"",""mainPic"":""https://p/77.jpg"",""originalPrice"":""29.9"",""shopType"":1,""dailySales"":120}]}");

            List<GoodsListItem> rows = DaTaokeUtils.GetCategoryTopList("4");

            // Take returns the requests that the listener has recorded.
            var query = _outside.Take().Single().Query;
            Assert.Equal(new[] { "v1.2.2", "4", "2" }, new[] { query["version"], query["cid"], query["rankType"] });
            string sign;
            using (var md5 = MD5.Create())
            {
                // The signature is rebuilt from the request's own appKey, timer and nonce, so the
                // test does not need to know the time or the nonce. It is the MD5 of that string
                // in uppercase hex, with the secret from the configuration appended last.
                sign = string.Concat(md5.ComputeHash(Encoding.Default.GetBytes($"appKey={query["appKey"]}&timer={query["timer"]}&nonce={query["nonce"]}&key=YOUR_APP_SECRET")).Select(b => b.ToString("X2")));
            }
            Assert.Equal(sign, query["signRan"]);
            var row = rows.Single();
            // goodsId, dtitle, originalPrice and dailySales fill OutId, GoodsName, RMBPrice and
            // SalesNum. MallId is expected to be 2, and CategoryId comes from the requested cid
            // rather than from the reply.
            Assert.Equal(new object[] { "77", "保温杯", "29.9", 2, 120, "4" }, new object[] { row.OutId, row.GoodsName, row.RMBPrice, row.MallId, row.SalesNum, row.CategoryId });
        }

        [Fact]
        public void JdWanxiangWarnsOnTheWebhookWhenItsBalanceRunsLow()
        {
            // Two answers are queued on the same path and are served in order, first the low
            // remain of 5 and then 5000.
            _outside.Answer("/TONGLI/GoodsDetail", @"{""code"":""10000"",""remain"":5,""result"":{""ret_code"":0,""ret_body"":""{}""}}");
            _outside.Answer("/TONGLI/GoodsDetail", @"{""code"":""10000"",""remain"":5000,""result"":{""ret_code"":0}}");

            var low = JDWXUtils.GetPddResponse("888");
            var plenty = JDWXUtils.GetPddResponse("889");

            var calls = _outside.Take();
            // The webhook post comes between the two detail requests, so the warning is sent
            // during the first call. A remain of 5000 sends no warning.
            Assert.Equal(new[] { "/TONGLI/GoodsDetail", "/webhook", "/TONGLI/GoodsDetail" }, calls.Select(c => c.Path));
            Assert.Equal("888", calls[0].Query["goods_id"]);
            var text = (string)JObject.Parse(calls[1].Body)["text"]["content"];
            // The message text is read from text.content in the JSON body of the webhook post.
            Assert.StartsWith("手机号：PDD京东万象接口。程序出错:接口余额：5,", text);
            Assert.Equal(5, low.remain);
            Assert.Equal(5000, plenty.remain);
        }
    }

    /// <summary>Part 015's jobs that read the database (the SQL Server stand-in) on a cache miss.</summary>
    [Collection("SqlServer")]
    public class Part015GrabGoodsDatabaseTests
    {
        /// <summary>
        /// Shared by every class in the "SqlServer" collection. xUnit runs the tests of one
        /// collection one after another, so these inserts do not run alongside each other.
        /// </summary>
        private readonly SqlServerFixture _sql;
        private readonly ICenterCacheService _cache;

        public Part015GrabGoodsDatabaseTests(SqlServerFixture sql)
        {
            _sql = sql;
            ExeConfiguration.Keep();
            // Points the "Default" connection at the fixture's database before the jobs read it.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            _cache = Kernel.GetService<ICenterCacheService>();
        }

        /// <summary>
        /// Runs one statement on a new connection and closes both when it is done.
        /// </summary>
        private void Execute(string text)
        {
            using (var connection = _sql.Open())
            using (var command = new SqlCommand(text, connection))
            {
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void HotWordsOfAWebsiteAreReadFromTheDatabaseOnACacheMiss()
        {
            _cache.Remove("HotSearchKeys:1502");
            // Only the first row belongs to 1502 and is not deleted. The row with
            // DeletionStateCode 1 and the row for 1503 must be filtered out.
            Execute("INSERT INTO goods.SearchHotKeys (WebsiteId, SearchKey, EnKey, LocalKey, SpecifySearchValue, DeletionStateCode) VALUES "
                + "(1502, N'连衣裙', 'dress', 'Rok', N'女装连衣裙', 0), (1502, N'旧词', 'old', NULL, NULL, 1), (1503, N'鞋', 'shoes', NULL, NULL, 0)");

            // Because the cache key was removed, this read goes to the database and has to produce
            // exactly one word.
            var word = Assert.Single(HotKeyCacheManager.GetHotKeysForRedis(1502));

            Assert.Equal(new[] { "连衣裙", "dress", "Rok", "女装连衣裙" }, new[] { word.CnKey, word.EnKey, word.LocalKey, word.SpecifySearchValue });
            // The partial text "dre" is expected to match the word "dress" and return its
            // SpecifySearchValue.
            Assert.Equal("女装连衣裙", HotKeyCacheManager.CheckSpecifySearchValueForSearch(1502, "dre"));
        }

        [Fact]
        public void SellerTagsTakeTheNameOfTheLanguageAndTheRemarkOfTheDictionary()
        {
            _cache.Remove("AllSellerTags");
            // Removing the ids first lets the insert below succeed when the table still holds rows
            // from an earlier run.
            Execute("DELETE FROM [DIC].[Base_Dictionary] WHERE ID IN (211, 212)");
            Execute("INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, KHName, DataIndex, DeletionStateCode, Type, Value, Remark) VALUES "
                + "(211, N'包邮', 'Free shipping', 'KH1', 1, 0, 2, 151, N'满100'), (212, N'新店', 'New shop', 'KH2', 2, 0, 2, 152, NULL)");

            var tags = new SellerTagsUtils("u").TagConvert(new List<SellerTag> { new SellerTag { Value = 152 }, new SellerTag { Value = 151, Parameters = "100" } }, "en");

            // 151 (DataIndex 1) comes before 152 (DataIndex 2), the reverse of the input order.
            // "en" takes EnName, and a null Remark or Parameters joins as an empty string.
            Assert.Equal(new[] { "Free shipping:满100:100", "New shop::" }, tags.Select(t => t.LanguageName + ":" + t.Remark + ":" + t.Parameters));
        }

        [Fact]
        public void TheTaobaoRegisterBindsTheDorbetixProductService()
        {
            // Running the register rebinds the Taobao interface, replacing any fake registered
            // earlier.
            Galrenex.Taobao.Services.Register.ServiceRegister.Do();

            Assert.IsType<DORNEVELProductMultilingualService>(Kernel.GetService<ITaobaoProductMultilingualService>());
        }
    }
}
