/*
 * Searches products for one website across several sources and returns them priced in that site's
 * currency. GetGoodsList is the main path: it checks the key against a blacklist and may swap or
 * translate it. It then logs the search in the background and hands off to GetGoodsListItems,
 * which reads a hot-search cache and prices each item. Other entry points cover the
 * international-site search, image search, hot keys, a top list and two cache-backed feeds of
 * recent searches. State comes from the site id given to the constructor and from the resolved
 * services; per-search data goes to the central cache or the SearchLog table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Configuration;
using com.alibaba.p4p.param;
using com.alibaba.product.param;
using FakerDotNet;
using PelbeRex.GrabGoods.Services.Cache;
using Nest;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response.Items;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.DDJB.Core;
using Mellatec.Infrastructure.Domain;
using Mellatec.Portal.Utils.Helper;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Utilities.Extensions;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.GrabGoods.Services
{
    public class GoodsSearchManage
    {
        /// <summary>
        /// Resolves every service from the Kernel container once per instance, so one instance
        /// serves a single website id for all later calls.
        /// </summary>
        public GoodsSearchManage(int websiteId)
        {
            mallservice = Kernel.GetService<IMallService>();
            basicService = Kernel.GetService<IBasicService>();
            alibabaService = Kernel.GetService<IAlibabaService>();
            alidisService = Kernel.GetService<IAlibabaDistributionService>();
            centerCacheService = Kernel.GetService<ICenterCacheService>();
            _websiteId = websiteId;
        }

        private IMallService mallservice;
        private IBasicService basicService;
        private IAlibabaService alibabaService;
        private IAlibabaDistributionService alidisService;

        private readonly ICenterCacheService centerCacheService;
        /// <summary>
        /// Site id that drives blacklists, hot keys, cache keys and price rounding in every method
        /// below.
        /// </summary>
        private int _websiteId;

        /// <summary>
        /// 搜索商品列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GoodsListSearchResponse GetGoodsList(GoodsListSearchRequest request)
        {
            var response = new GoodsListSearchResponse();
            // The raw key is checked before any decoding or translation; a blacklisted key returns
            // an empty response and writes no search log.
            if (Helper.ProductBlacklist(_websiteId, request.Key))
            {
                return response;
            }

            var erate = basicService.GetExchangeRate(customerId: request.CustomerId, website_id: _websiteId);
            var rate = erate.Rate;
            // A page size of 0 falls back to 10; other values, including negatives, pass through
            // unchanged.
            var pageSize = request.PageSize == 0 ? 10 : request.PageSize;
            // Builds the label stored with the search log: TypeId 1, 2 and 3 get their own labels
            // and any other value falls into the last label, e.g. TypeId 0 gives the fourth label
            // plus the keyword-search suffix.
            var searchTypeDic = request.TypeId == 1 ? "淘宝天猫" : request.TypeId == 2 ? "阿里巴巴" : request.TypeId == 3 ? "拼多多" : "自营";
            var type = searchTypeDic + "关键字搜索";

            var key = request.Key;
            var searchLogKey = key;
            //判断搜索的关键词是否被管理员指定搜索为其他关键词
            var specifySearchValue = HotKeyCacheManager.CheckSpecifySearchValueForSearch(_websiteId, key);
            if (string.IsNullOrEmpty(specifySearchValue))
            {
                if (!string.IsNullOrEmpty(key))
                {
                    key = System.Web.HttpUtility.UrlDecode(key);
                    // Translation runs only when the decoded key has no character in U+4E00–U+9FFF
                    // and the whitelist check returns false; for example, a Latin-letter key that
                    // is not whitelisted is sent to the translator, while any key containing at
                    // least one such ideograph is kept as typed.
                    if (System.Text.RegularExpressions.Regex.Matches(key, "[\\u4E00-\\u9FFF]+").Count == 0
                        && !Helper.TranslationWhitelist(_websiteId, key)) //没有匹配到汉字(不是中文文本)并且翻译白名单已开启且匹配不上白名单时
                    {
                        key = Kernel.GetService<ITranslateService>().Fetch(key, "zh-CN");
                        // The log entry keeps both texts so the stored search shows the original
                        // key and its translation.
                        searchLogKey = "原文本:" + searchLogKey + ";翻译文本:" + key;
                        // The translated key is checked again because a harmless original can
                        // become a blacklisted Chinese term after translation.
                        if (Helper.ProductBlacklist(_websiteId, key))
                        {
                            return response;
                        }
                    }
                }
            }
            else
            {
                key = specifySearchValue;
            }

            // An empty key with a category id is logged as a category search under the id instead
            // of the key.
            if (string.IsNullOrEmpty(key) && request.FrontCartId != null)
            {
                type = searchTypeDic + "类目搜索";
                searchLogKey = request.FrontCartId.ToString();
            }

            //需要存储搜索记录
            if (!string.IsNullOrEmpty(searchLogKey))
                SaveSearchLog(request.CustomerId, searchLogKey, type);

            try
            {
                Guid? guid = Guid.NewGuid();
                int? aliPage = null;
                // GetGoodsListItems catches its own errors, so this call normally returns an empty
                // list rather than throwing; if the catch below does run, Goods is left as the
                // response's default.
                response.Goods = GetGoodsListItems(key, request.FrontCartId, request.Page, pageSize, request.TypeId, rate,
                    request.SortType, request.Language);
                response.AliPage = aliPage;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("淘：获取商品列表出错(" + ex.Message + ")", ex);
            }

            return response;
        }

        /// <summary>
        /// B2B接口获取商品
        /// </summary>
        /// <param name="key"></param>
        /// <param name="rate"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public GoodsListSearchResponse GetBiluGoodsList(string key, decimal rate, int page, long? customerid, string language)
        {
            // Only a key the caller supplied is logged; the hot-key fallback below is not.
            if (!string.IsNullOrEmpty(key))
                SaveSearchLog(customerid, key, "阿里巴巴国际站关键字搜索");

            // With no key, the site's current hot key is searched, so an empty search still
            // returns results.
            if (string.IsNullOrEmpty(key))
                key = HotKeyCacheManager.GetHotKey(_websiteId);

            string pattern = @"[\p{IsCJKUnifiedIdeographs}]+"; // 匹配中日韩字符（汉） 
            // A key containing CJK ideographs is translated zh to en. Any other key with a run of
            // letters is sent through es to en.
            var isChineseKey = System.Text.RegularExpressions.Regex.IsMatch(key, pattern);
            if (isChineseKey)
            {
                key = alibabaService.Translate("YOUR_SESSION_KEY", key, "zh", "en");
            }

            string pattern2 = @"\b\p{L}+\b"; // 匹配字母组成的单词
            if (!isChineseKey && System.Text.RegularExpressions.Regex.IsMatch(key, pattern2))
            {
                key = alibabaService.Translate("YOUR_SESSION_KEY", key, "es", "en");
            }

            // Each returned item is priced from its RMBPrice string; decimal.Parse throws on a
            // non-numeric price, and nothing here catches that.
            var list = OneBoundUtils.GetAlibabaList(page, key, language);
            list.ForEach(p =>
            {
                // For example, RMBPrice "12.50" with rate 0.14 sends 1.75 to UnitFrontPrice for
                // the site's rounding and format.
                p.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(p.RMBPrice) * rate, _websiteId);
            });
            return new GoodsListSearchResponse() { Goods = list };
        }

        private string TranslateKey(string key)
        {
            // A key made up only of characters from 一 to 龥 is returned unchanged; a mixed key such
            // as "abc中" fails this whole-string match and goes on to the letter test.
            string pattern = @"^[一-龥]+$"; // 是汉字
            if (System.Text.RegularExpressions.Regex.IsMatch(key, pattern))
                return key;

            string pattern2 = @"[a-zA-Z]+"; // 匹配英文字母
            if (System.Text.RegularExpressions.Regex.IsMatch(key, pattern2))
            {
                // The stored session key of the fixed account row is used for the en-to-zh call;
                // First throws if that row is missing.
                using (var erp = new ErpEntities())
                {
                    var nosAccount = erp.MallAgentAccounts.First(p => p.AccountId == 1160478);
                    try
                    {
                        key = alibabaService.Translate(nosAccount.SessionKey, key, "en", "zh");
                    }
                    catch (Exception ex)
                    {
                        // On an authorization error the token is refreshed, saved to the account
                        // row and the call retried once; any other exception leaves the key as it
                        // was.
                        if (ex.Message.Contains("Request need user authorized"))
                        {
                            var sessionKey = alibabaService.RefreshToken(1160478);
                            nosAccount.SessionKey = sessionKey;
                            erp.SaveChanges();
                            key = alibabaService.Translate(nosAccount.SessionKey, key, "en", "zh");
                        }
                    }
                    return key;
                }
            }
            else
            {
                // Keys with no ASCII letters, e.g. digits or non-Latin script, go to GoogleJSFetch
                // with source code "km" and target "zh-CN".
                key = Kernel.GetService<ITranslateService>().GoogleJSFetch(key, "km", "zh-CN");
                return key;
            }
        }
        /// <summary>
        /// 获取搜索热键起号
        /// </summary>
        /// <returns></returns>
        public SearchKeysGetResponse GetHotKeys(string language, byte type)
        {
            SearchKeysGetResponse response = new SearchKeysGetResponse();
            var list = HotKeyCacheManager.GetHotKeysForRedis(_websiteId);

            // The display text follows the language code case-insensitively: "cn" picks CnKey,
            // "en" picks EnKey and anything else picks LocalKey, while Value is always CnKey so
            // the search itself runs on the Chinese text.
            response.Keys = list.Select(p => new SearchHotKey
            {
                Key = language.ToUpper() == "CN" ? p.CnKey : (language.ToUpper() == "EN" ? p.EnKey : p.LocalKey),
                Value = p.CnKey,

            }).ToList();

            return response;

        }

        /// <summary>
        /// 搜索商品列表
        /// </summary>
        /// <param name="page_index"></param>
        /// <param name="page_size"></param>
        /// <param name="key"></param>
        /// <param name="front_categoryId"></param> 
        /// <param name="type">1淘寶 2阿里</param>
        /// <returns></returns>
        public List<GoodsListItem> GetGoodsListItems(string key, long? front_categoryId, int page_index, int page_size, int type, decimal rate, int sort_type, string language)
        {
            // A category id replaces whatever key was passed with that category's name, so
            // category search runs as a name search.
            if (front_categoryId != null)
            {
                key = mallservice.GetAliCategiryName(front_categoryId.Value);
            }
            //阿里巴巴
            MultilingualGoodsSearchManage mgSearchManage = new(_websiteId, rate);
            HotSearchCacheManager cacheMg = new HotSearchCacheManager();
            try
            {
                // The cache manager is expected to fetch and fill on a miss; null means both the
                // cache and the live request failed, and the caller gets an empty list.
                var _products = cacheMg.GetProductsFromCache(_websiteId, key, page_index, (GoodsSearchType)type, language);

                if (_products == null) //缓存不存在且请求接口报错的情况
                {
                    return new List<GoodsListItem>();
                }

                // Copying into a new list keeps the blacklist removal below from touching the
                // collection the cache returned; the item objects themselves are shared.
                List<GoodsListItem> products = new List<GoodsListItem>(_products);
                //删除黑名单商品
                products.RemoveAll(item => Helper.ProductBlacklist(_websiteId, item.ProductCnNmae));

#pragma warning disable CS8622 // 参数类型中引用类型的为 Null 性与目标委托不匹配(可能是由于为 Null 性特性所致)。
                // Sets localized names and the site price on each remaining item in place, using
                // the same rate that GetGoodsList fetched.
                products.ForEach(p => p.MultilingualAndPriceInit(language, rate: rate, _websiteId));
#pragma warning restore CS8622 // 参数类型中引用类型的为 Null 性与目标委托不匹配(可能是由于为 Null 性特性所致)。
                return products;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info("获取商品列表出错:异常 " + ex.Message, ex);
                return new List<GoodsListItem>();
            }


        }

        /// <summary>
        /// 获取阿里商品列表
        /// </summary>
        /// <param name="key"></param>
        /// <param name="aliCategorId"></param>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="sort"></param> 
        /// <returns></returns>
        List<GoodsListItem> GetAliGoodsList(int pageindex, int pagesize, string key, long? cateid, string sort, decimal rate, long? customerid, int? alipage, out int? page)
        {
            List<GoodsListItem> list = new List<GoodsListItem>();
            List<AlibabaCpsOpenOfferDTO> dtos = new List<AlibabaCpsOpenOfferDTO>();
            // Paging has two stages: a null alipage searches the distribution API, and any later
            // alipage value pages through the cross-border results instead.
            if (alipage == null)
            {
                page = 0;
                // Starts a cross-border fetch in the background and ignores its result; the
                // fill-in below makes its own synchronous call.
                Task.Factory.StartNew(() =>
                {
                    TaskKuajingGoodsList(customerid, key);
                });
                using (var erp = new ErpEntities())
                {
                    var nosAccount = erp.MallAgentAccounts.First(p => p.AccountId == 1160539);
                    try
                    {
                        dtos = alidisService.GetProductsList(nosAccount.SessionKey, pageindex, pagesize, key, cateid, sort);
                    }
                    catch (Exception ex)
                    {
                        // Same refresh-and-retry-once rule as in TranslateKey, but for a different
                        // account; other exceptions leave dtos empty.
                        if (ex.Message.Contains("Request need user authorized"))
                        {
                            var sessionKey = alibabaService.RefreshToken(1160539);
                            nosAccount.SessionKey = sessionKey;
                            erp.SaveChanges();
                            dtos = alidisService.GetProductsList(nosAccount.SessionKey, pageindex, pagesize, key, cateid, sort);
                        }
                    }

                    foreach (var dto in dtos)
                    {
                        var item = new GoodsListItem
                        {
                            GoodsName = dto.getTitle(),
                            OutId = dto.getOfferId() + "",
                            ImgUrl = dto.getImgUrl(),
                            RMBPrice = dto.getPrice() + "",
                            MallId = (int)MallTypeEnum.ALI,
                            IsSelf = false
                        };
                        item.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(item.RMBPrice) * rate, _websiteId);
                        list.Add(item);
                    }
                    // A short page is topped up from cross-border results, e.g. pagesize 20 with
                    // 15 hits takes 5 offers, and page is set to 1 so the next call switches to
                    // the cross-border stage.
                    if (dtos.Count < pagesize)
                    {
                        //需要从跨境获取更多结果
                        int i = pagesize - list.Count;
                        var offers = TaskKuajingGoodsList(customerid, key).Take(i).ToList();
                        foreach (var dto in offers)
                        {
                            var item = new GoodsListItem()
                            {
                                GoodsName = dto.getProductTitle(),
                                OutId = dto.getProductId() + "",
                                ImgUrl = "https://cbu01.alicdn.com/" + dto.getProductImage(),
                                RMBPrice = dto.getProductPrice(),
                                MallId = (int)MallTypeEnum.ALI,
                                IsSelf = false
                            };
                            item.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(item.RMBPrice) * rate, _websiteId);
                            list.Add(item);
                        }
                        //下一页从跨境获取
                        page = 1;
                    }
                }
            }
            else //从跨境搜索
            {
                // With alipage 1 and pagesize 20 this skips 20 offers and takes the next 20, then
                // returns page 2 for the following call.
                var offers = TaskKuajingGoodsList(customerid, key).Skip(alipage.Value * pagesize).Take(pagesize).ToList();
                foreach (var dto in offers)
                {
                    var item = new GoodsListItem()
                    {
                        GoodsName = dto.getProductTitle(),
                        OutId = dto.getProductId() + "",
                        ImgUrl = "https://cbu01.alicdn.com/" + dto.getProductImage(),
                        RMBPrice = dto.getProductPrice(),
                        MallId = (int)MallTypeEnum.ALI,
                        IsSelf = false
                    };
                    item.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(item.RMBPrice) * rate, _websiteId);
                    list.Add(item);
                }
                //下一页从跨境获取
                page = alipage.Value + 1;
            }


            return list;
        }

        List<AlibabaCbuOverseasModelsProcurementOverseasProcureOffer> TaskKuajingGoodsList(long? customerid, string key)
        {
            // A missing customer id is sent as 1 because the remote call needs a value.
            if (customerid == null)
                customerid = 1;

            var offers = new List<AlibabaCbuOverseasModelsProcurementOverseasProcureOffer>();
            using (var erp = new ErpEntities())
            {
                var bilu = erp.MallAgentAccounts.First(p => p.AccountId == 1160478);
                // An empty key falls back to the site's hot key, as in GetBiluGoodsList.
                if (string.IsNullOrEmpty(key))
                    key = HotKeyCacheManager.GetHotKey(_websiteId);
                try
                {
                    offers = alibabaService.GetProductsList(bilu.SessionKey, customerid.Value, key);
                }
                catch (Exception ex)
                {
                    // After one refresh-and-retry on an authorization error, any other failure
                    // returns an empty list, so callers see no results rather than an exception.
                    if (ex.Message.Contains("Request need user authorized"))
                    {
                        var sessionKey = alibabaService.RefreshToken(1160478);
                        bilu.SessionKey = sessionKey;
                        erp.SaveChanges();
                        offers = alibabaService.GetProductsList(bilu.SessionKey, customerid.Value, key);
                    }
                }
            }
            return offers;
        }

        //异步存储一条搜索记录
        public void SaveSearchLog(long? customerid, string key, string type)
        {
            // Fire-and-forget: the caller does not wait, and errors are only logged at Fatal
            // level.
            Task.Run(async () =>
            {
                try
                {
                    // The VALUES list has no column names, so the five values must match the
                    // SearchLog column order: id, customer, key, type, time.
                    string sql = "INSERT INTO  dbo.SearchLog  VALUES (NEWID(),@customerid,@key,@SearchType,GETDATE())";
                    SqlParameter[] para =
                        {
                        new SqlParameter("@customerid",customerid??0),
                        new SqlParameter("@key",key),
                        new SqlParameter("@SearchType",type)
                        };

                    DB.ExecuteNonQuery(sql, DB.DataBase.Web, para);
                }
                catch (Exception ex)
                {
                    ServerSide.Instance.Fatal("异步添加搜索记录异常", ex);
                }
            });

        }

        public GoodsListSearchResponse GetTop100List(int page, int pagesize, string cid, string language)
        {
            var query = new SellerProductsRequest
            {
                Page = page,
                PageSize = pagesize,
                ModuleId = cid,
                Language = language
            };

            var products = new ProductsQueryProxy(query);
            // GetProductList is run first and its return value is ignored; the simple list is read
            // afterwards from the same proxy.
            products.GetProductList();

            var Goods = products.GetSimpleProductList();

            // No customer id is passed, so this uses the site-level exchange rate rather than a
            // customer-specific one.
            decimal rate = basicService.GetExchangeRate(null, _websiteId).Rate;

            var response = new GoodsListSearchResponse()
            {
                Goods = Goods.Select(p => new GoodsListItem
                {
                    MallId = p.MallId,
                    OutId = p.ProductId.ToString(),
                    GoodsName = p.ProductName,
                    Price = AmountCurrencyConvert.UnitFrontPrice(p.Price * rate, _websiteId),
                    ImgUrl = p.ProductImg
                })
                .ToList()
            };

            return response;
        }

        public void SyncProducts(SyncProductsRequest value)
        {
            string key = $"SyncPorducts->MallId:{value.MallId}";
            // One cache entry per mall collects product ids that arrive across many calls.
            var cache = centerCacheService.GetObject<SyncProductsRequest>(key);
            if (cache == null)
            {
                cache = new SyncProductsRequest
                {
                    OutIds = new List<string>(),
                    MallId = value.MallId
                };
            }
            cache.OutIds.AddRange(value.OutIds);
            //一天可能出现大量的数据
            HashSet<string> set = new HashSet<string>(cache.OutIds);
            cache.OutIds = set.ToList();
            // The expiry is reset to one day from now on every call, so the entry lasts a day
            // after the latest write.
            centerCacheService.SetObject(key, cache, DateTime.Now.AddDays(1));
        }

        /// <summary>
        /// 以图搜图
        /// </summary>
        /// <param name="imageUrl"></param>
        /// <param name="cid"></param>
        /// <param name="customerName"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        /// <exception cref="MellatecException"></exception>
        public GoodsListSearchResponse ImageSearchList(string imageUrl, long cid, string customerName, int pageIndex)
        {
            //去掉图片地址上的图片大小参数
            string patterns = @"(\?|&)x-oss-process=[^&]*?(?:&|$)";
            // Strips a trailing x-oss-process parameter together with its leading ? or &, e.g.
            // "a.jpg?x-oss-process=image/resize,w_200" becomes "a.jpg", so size variants of one
            // image share a cache entry and log line.
            imageUrl = System.Text.RegularExpressions.Regex.Replace(imageUrl, patterns, string.Empty);
            //搜索记录存储
            SaveSearchLog(cid, imageUrl, "图片搜索");

            GoodsListSearchResponse response = new GoodsListSearchResponse();
            Mellatec.Api.Domain.ExchangeRate erate = Kernel.GetService<IBasicService>().GetExchangeRate(cid, _websiteId);

            // Results are cached per site and cleaned image URL, with one sub-entry per page
            // index.
            string cacheKey = $"{_websiteId}:ImgSearch:{imageUrl}";
            string cacheSubKey = pageIndex.ToString();

            var rate = erate.Rate;
            // Site 1033 prices from RMBRate, using 1 when it is null; every other site uses Rate.
            if (_websiteId == 1033)
                rate = erate.RMBRate ?? 1;

            var cache = centerCacheService.GetDictionary<List<GoodsListItem>>(cacheKey);

            // The rate limit and the remote search run only on a cache miss, so re-reading a
            // cached page never counts against the customer.
            if (!cache.ContainsKey(cacheSubKey))
            {
                SqlParameter[] parameter =
                {
                        new SqlParameter("@CustomerId",cid)
                    };
                // The stored procedure's first cell decides the limit; "0" throws with a "too
                // fast" message before any remote call.
                var exist = DB.GetDataSet(DB.DataBase.CloudWarehouse, "[dbo].[CheckCustomerImgSearchCount]", parameter).Tables[0].Rows[0][0].ToString();
                if (exist == "0")
                {
                    throw new MellatecException("查询过快，请稍后再试。");
                }

                // Records the search in the public feed read by EveryoneImgSearching; the lambda's
                // cacheKey and cache are its own locals, not the outer ones.
                Task.Run(() =>
                {
                    string cacheKey = $"EveryoneImgSearching:{_websiteId}";
                    var cache = centerCacheService.GetObject<List<EveryoneImgSearching>>(cacheKey);
                    if (cache == null)
                        cache = new List<EveryoneImgSearching>();
                    else
                        cache.RemoveAll(p => p.CreatedOn.AddDays(1) < DateTime.Now);

                    if (!cache.Any(p => p.ImageUrl == imageUrl))
                    {
                        cache.Add(new EveryoneImgSearching()
                        {
                            CustomerName = HideCustomerName(customerName),
                            ImageUrl = imageUrl,
                            CreatedOn = DateTime.Now,
                        });
                        // This entry is set without an expiry; the one-day pruning above is what
                        // limits its size.
                        centerCacheService.SetObject(cacheKey, cache);
                    }
                });

                var products = Kernel.GetService<IAlibabaService>().ImageSearch(pageIndex, imageUrl);
                if (products.Count > 0)
                {

                    products.ForEach(p =>
                    {
                        response.Goods.Add(new GoodsListItem()
                        {
                            OutId = p.getOfferId(),
                            MallId = (int)MallTypeEnum.ALI,
                            RMBPrice = (p.getOldPrice() / 100.00M).ToString(),
                            ImgUrl = p.getImageUrl(),
                            GoodsName = p.getSubject(),
                            IsSelf = false,
                            NeedTranslate = true
                        });
                    });
                    // Only non-empty pages are cached, so an empty result is searched again on the
                    // next request and passes the limit check again.
                    centerCacheService.AddDictionary(cacheKey, cacheSubKey, response.Goods, DateTime.Now.AddDays(1));
                }
            }
            else
            {
                response.Goods = cache[cacheSubKey];
            }

            // Prices are worked out from RMBPrice on every call, for cached and fresh pages alike,
            // so a cached page follows the current rate.
            response.Goods.ForEach(p =>
            {
                p.Price = AmountCurrencyConvert.UnitFrontPrice((p.RMBPrice.GetDecimal()) * rate, _websiteId);
            });
            return response;

        }


        string HideCustomerName(string customerName)
        {
            var tailTempLength = 1;
            // Keeps the first and last character, e.g. "abcdef" gives "a****f"; a one-character
            // name shows that character on both sides, and an empty name throws.
            return customerName.Substring(0, tailTempLength) + "****" + customerName.Substring(customerName.Length - tailTempLength);
        }
        /// <summary>
        /// 大家正在买
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public EveryoneBuyingResponse GetEveryOneBuying(int index, int size)
        {
            var response = new EveryoneBuyingResponse();

            var list = centerCacheService.GetObject<List<EveryoneBuying>>($"EveryoneBuying:{_websiteId}");

            if (list == null)
                list = new List<EveryoneBuying>();

            // Index is zero-based and items are newest first, so index 1, size 10 returns the 11th
            // to 20th newest.
            response.Items = list.OrderByDescending(s => s.CreatedOn).Skip(index * size).Take(size).ToList();

            return response;
        }


        public EveryoneImgSearchingResponse EveryoneImgSearching(int index, int size)
        {
            // Index here is one-based, e.g. index 1 with size 0 skips nothing and takes 20.
            index--;
            size = size == 0 ? 20 : size;

            var response = new EveryoneImgSearchingResponse();
            bool flag = false;
            // Site 1032 reads site 9's feed and then drops entries whose URL contains
            // "img-host.example".
            if (_websiteId == 1032)
            {
                _websiteId = 9;
                flag = true;
            }
            var list = centerCacheService.GetObject<List<EveryoneImgSearching>>($"EveryoneImgSearching:{_websiteId}");

            if (list == null)
                list = new List<EveryoneImgSearching>();

            if (flag == true)
            {
                //该站点的图片搜索地址不输出--因为1688的url不需要处理
                list.RemoveAll(p => p.ImageUrl.Contains("img-host.example"));
            }

            response.ImgItems = list.OrderByDescending(s => s.CreatedOn).Skip(index * size).Take(size).ToList();

            // When the x-oss-process setting is present, its text is appended to every returned
            // URL, so the setting must already start with the right ? or & separator.
            var process = WebConfigurationManager.AppSettings["x-oss-process"];
            if (!string.IsNullOrEmpty(process))
            {
                //统一调用图片压缩方法
                response.ImgItems.ForEach(p =>
                {
                    p.ImageUrl += process;
                });
            }

            return response;
        }
    }
}
