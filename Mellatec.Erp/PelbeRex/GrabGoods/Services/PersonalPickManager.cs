/*
 * Builds the personalized pick lists for a website and customer. Viewed category names are kept
 * per customer in a sorted set scored by Unix seconds. A pick list uses one of the keys from the
 * last seven days, chosen by page, or falls back to the website's hot keyword, and then reads
 * cached hot-search products for that key. The home list is cached per customer and rebuilt in the
 * background by AddKeyAndInitPick. The paged list mixes these picks with marketing-activity ads at
 * random positions. Prices use the exchange rate fetched at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using PelbeRex.GrabGoods.Services.Cache;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;

namespace PelbeRex.GrabGoods.Services
{
   /// <summary>
   /// 猜你喜欢管理类
   /// </summary>
   public class PersonalPickManager
   {
      private readonly int _websiteId;
      private readonly long? _customerId;
      /// <summary>
      /// 猜你喜欢首页缓存KEY（会员）
      /// </summary>
      private readonly string _homeKey;

      /// <summary>
      /// 关键字池
      /// </summary>
      private readonly string _browsingKey;

      /// <summary>
      /// 缓存服务
      /// </summary>
      private readonly ICenterCacheService _cache;
      private readonly string _language;
      /// <summary>
      /// 汇率
      /// </summary>
      private readonly decimal _rate;
      /// <summary>
      /// 构造
      /// </summary>
      /// <param name="websiteId"></param>
      /// <param name="customerId"></param>
      public PersonalPickManager(int websiteId, long? customerId, string language)
      {
         _websiteId = websiteId;
         _customerId = customerId;
         _language = language;
         // Anonymous visitors share the PersonalPickHome:AllowAnonymous key. InitCustomerHomePick
         // never writes it, so anonymous home displays fall back to live picks.
         _homeKey = String.Format("PersonalPickHome:{0}", _customerId.HasValue ? _customerId.ToString() : "AllowAnonymous");
         _cache = Kernel.GetService<ICenterCacheService>();
         if (customerId.HasValue)
         {
            // Stays null for anonymous visitors, which makes AddBrowsingKey do nothing.
            _browsingKey = $"BrowsingKeys:{customerId}";
         }
         // Every construction costs an exchange-rate lookup, including the one GetGoodsInfo makes
         // per viewed product.
         _rate = Kernel.GetService<IBasicService>().GetExchangeRate(_customerId, _websiteId).Rate;
      }


      public PersonalPickGetResponse GetPersonalPick(bool isHomeDisplay, byte websiteType, int page, int pagesize)
      {
         List<PersonalPickItem> ret = new List<PersonalPickItem>();
         if (isHomeDisplay)
         {
            // The home display ignores page and pagesize: it returns the cached list or, failing
            // that, page 1 of 10 live picks.
            ret = _cache.GetObject<List<PersonalPickItem>>(_homeKey);
            //首页未读到或读到的是空数据的情况下直接读取默认的推荐内容
            if (ret == null || ret.Count == 0)
            {
               ret = GetPersonalPickForAli(1, 10);
            }
         }
         else
         {
            ret = GetMergePickList(page, pagesize);
         }
         ret.ForEach(p =>
         {
            // Only picks from GetPersonalPickForAli carry RMBPrice. Ad items have RMBPrice 0 and
            // keep the Price GetADList already converted.
            if (p.RMBPrice > 0)
            {
               // RMBPrice times the rate goes through UnitFrontPrice as a string and is parsed
               // back, so that string must stay parseable as a decimal.
               p.Price = decimal.Parse(AmountCurrencyConvert.UnitFrontPrice(p.RMBPrice * _rate, _websiteId));
            }
            p.ProductName = ProductParametersUtils.GetLocalizationName(p.ProductName, p.ProductEnName, p.ProductCnName, _language);
         });
         return new PersonalPickGetResponse() { Items = ret };
      }

      public void AddKeyAndInitPick(string key)
      {
         // Runs in the background with errors logged. The key is added before the rebuild so that
         // the rebuilt home list can already use it.
         Task.Run(async () =>
         {
            try
            {
               AddBrowsingKey(key);
               
               InitCustomerHomePick();
            }
            catch (Exception e)
            {
               ServerSide.Instance.Fatal("淘商品添加关键字以及初始化猜你喜欢首页出错。", e);
            }
         });
      }

      /// <summary>
      /// 添加浏览过的关键字，存储单位为天
      /// </summary>
      /// <param name="key"></param>
      private void AddBrowsingKey(string key)
      {
         if (!string.IsNullOrEmpty(_browsingKey) && !string.IsNullOrEmpty(key))
         {
            long unixTimestamp = new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds();
            // The score is the current time, which lets GetPersonalPickForAli select keys by a
            // seven-day window.
            _cache.ZAdd(_browsingKey, key, unixTimestamp);
         }
      }

      /// <summary>
      /// 初始化会员首页猜你喜欢 阿里
      /// </summary>
      public void InitCustomerHomePick()
      {
         // Only logged-in customers get a cached home list.
         if (_customerId.HasValue)
         {
            List<PersonalPickItem> ret = GetPersonalPickForAli(1, 10);
            _cache.SetObject(_homeKey, ret);
         }
      }

      /// <summary>
      /// 获取合并列表
      /// </summary>
      /// <param name="page"></param>
      /// <param name="pagesize"></param>
      /// <returns></returns>
      private List<PersonalPickItem> GetMergePickList(int page, int pagesize)
      {
         MarketingActivityManage marketingActivityManage = new MarketingActivityManage(_websiteId, _language);
         // An empty activity id makes GetADList return no ads, so the page holds picks only.
         string aid= marketingActivityManage.GetMarketingActivityId(2);
         var tasks = new[]
         {
                Task.Run(()=> GetADList(page, pagesize, aid)),
                Task.Run(()=> GetPersonalPickForAli(page, pagesize))
            };
         // Both fetches run in parallel. A failure in either surfaces from Wait as an
         // AggregateException.
         Task.WhenAll(tasks.ToArray()).Wait();
         var adlist = tasks[0].Result;
         var pickList = tasks[1].Result;

         List<PersonalPickItem> ret = new List<PersonalPickItem>(pagesize);
         ret.AddRange(pickList);

         HashSet<int> indexs = new HashSet<int>();
         Random random = new Random();

         // While the list is shorter than pagesize, each ad is inserted at a random position and
         // the list grows. Once it is full, each ad overwrites a random slot that is neither used
         // nor next to a used slot. For example, with pagesize 12, 12 picks and 4 ads, each ad
         // replaces a pick and no two ads sit side by side.
         foreach (var ad in adlist)
         {
            int randomIndex;
            if (ret.Count < pagesize)
            {
               randomIndex = random.Next(ret.Count + 1);
               ret.Insert(randomIndex, ad);
            }
            else
            {
               while (true)
               {
                  randomIndex = random.Next(ret.Count);
                  if (!indexs.Contains(randomIndex))
                  {//如果随机出来的下标位置不包含在使用过的下标位中，随机出的下标位和与随机下标值相邻的下标位都不能包含在其中
                     if (randomIndex > 0 && indexs.Contains(randomIndex - 1))
                     {
                        continue;
                     }
                     if (randomIndex < ret.Count - 1 && indexs.Contains(randomIndex + 1))
                     {
                        continue;
                     }
                     break;
                  }  //如果随机出来的下标位包含在使用过的下标位中，那么重新随机
               }
               ret[randomIndex] = ad;
            }
            indexs.Add(randomIndex);
         }
         return ret;
      }

      /// <summary>
      /// 从广告系统中获取广告seller
      /// </summary>
      /// <returns></returns>
      private List<PersonalPickItem> GetADList(int page, int pagesize, string adid)
      {
         if (string.IsNullOrEmpty(adid))
         {
            return new List<PersonalPickItem>();
         }
         //取出用于占位的商品个数
         int temPagesize = pagesize / 3;
         SellerProductsRequest request = new SellerProductsRequest()
         {
            Page = page,
            PageSize = temPagesize,
            ModuleId = adid
         };
         request.Language = _language;
         ProductsQueryProxy queryProxy = new ProductsQueryProxy(request);
         var items = queryProxy.GetSimpleProductList();
         List<PersonalPickItem> personalPickItems = items.Select(p => new PersonalPickItem()
         {
            MallId = p.MallId,
            ProductId = p.ProductId.ToString(),
            ProductName = p.ProductName,
            Price = p.MallId == 111036 ? p.Price : decimal.Parse(AmountCurrencyConvert.UnitFrontPrice(p.Price * _rate, _websiteId)),
            ImgUrl = p.ProductImg,
            ShopTypeId = p.ShopTypeId,
            IsPromotion = true,
         }).ToList();
         return personalPickItems;
      }

      /// <summary>
      /// 获取猜你喜欢列表 阿里版
      /// </summary>
      /// <param name="page">页码</param>
      /// <param name="pagesize">每页多少条</param>
      /// <returns></returns>
      private List<PersonalPickItem> GetPersonalPickForAli(int page, int pagesize)
      {
         HotSearchCacheManager hotCacheManager = new HotSearchCacheManager();
         string key = "";
         if (_customerId.HasValue)
         {
            var beginDate = DateTime.Now.AddDays(-7);
            long minunixTimestamp = new DateTimeOffset(beginDate).ToUnixTimeSeconds();
            // Reads the keys scored within the last seven days.
            List<string> keys = _cache.ZRangeByScore<string>($"BrowsingKeys:{_customerId}", minunixTimestamp);
            if (keys.Count > 0)
            {
               // Two consecutive pages share a key: pages 1–2 use keys[0] and pages 3–4 use
               // keys[1]. Pages past the key count pick a key at random.
               int temindex = (page - 1) / 2;
               if (temindex < keys.Count)
               {
                  key = keys[temindex];
               }
               else
               {
                  Random random = new Random();
                  key = keys[random.Next(keys.Count)];
               }
            }
         }
         //如果会员没有浏览的数据则取上一个小时的TOP1热搜词
         if (string.IsNullOrEmpty(key))
         {
            // Used for anonymous visitors and for customers with no recent keys.
            key = HotKeyCacheManager.GetHotKey(_websiteId);
         }

         //拿到热搜词的商品数据
         var items = hotCacheManager.GetProductsFromCache(_websiteId, key, page, GoodsSearchType.Alibaba, _language);
         
         // decimal.Parse throws when an item's RMBPrice text is not numeric.
         List<PersonalPickItem> ret = items.Select(p => new PersonalPickItem()
         {
            MallId = p.MallId,
            ProductId = p.OutId.ToString(),
            ProductName = p.GoodsName,
            ProductCnName = p.ProductCnNmae,
            ProductEnName = p.ProductEnName,
            RMBPrice = decimal.Parse(p.RMBPrice),
            ImgUrl = p.ImgUrl,
            IsPromotion = false,
         }).ToList();
         return ret;
      }
   }
}
