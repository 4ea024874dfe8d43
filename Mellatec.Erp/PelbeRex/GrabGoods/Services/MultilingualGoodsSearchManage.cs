/*
 * Resolves a mall id and product id to a product record for a multilingual site. It builds a cache
 * key and reads the central cache first. On a miss it fetches from _taobaoMultilingualService or
 * _alibabaMultilingualService, or queues a crawl message and briefly polls the cache for the
 * result. Each product or list returned is localized and priced with the one exchange rate fixed
 * at construction, so an instance serves a single website and rate. Searches are logged to
 * SearchLog on a background task, image search is handed to ImageSearchOptimization, and a
 * per-website image-search feed is read back from the cache.
 */
using Loda.Framework.Rabbit;
using Nest;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Contract;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Items;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Entitys;
using Mellatec.Framework.ServiceBus;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services.Contracts;
using Loda.NetOceanSDKLib;
using Mellatec.Data;
using Mellatec.Trace;
using Mellatec.WebCrawler.Service.DTO;
namespace PelbeRex.GrabGoods.Services
{
    public class MultilingualGoodsSearchManage
    {
        /// <summary>
        /// Only the constructors read this service, to look up the rate; the websiteId-and-rate
        /// constructor leaves it null.
        /// </summary>
        private readonly IBasicService _basicService;
        private readonly IAlibabaMultilingualService _alibabaMultilingualService;
        private readonly ITaobaoProductMultilingualService _taobaoMultilingualService;
        private readonly ICenterCacheService _centerCacheService;
        private readonly int _websiteId;
        /// <summary>
        /// Null for anonymous visitors and for the instances built by the websiteId-only and
        /// websiteId-and-rate constructors; SaveSearchLog stores null as 0.
        /// </summary>
        private readonly long? _customerId;
        /// <summary>
        /// 汇率
        /// </summary>
        private readonly decimal _rate;
        /// <summary>
        /// 多语言构造
        /// </summary>
        /// <param name="websiteId">网站id</param>
        /// <param name="customerId">登录的情况下有值</param>
        public MultilingualGoodsSearchManage(int websiteId, long? customerId)
        {
            _basicService = Kernel.GetService<IBasicService>();
            _alibabaMultilingualService = Kernel.GetService<IAlibabaMultilingualService>();
            _taobaoMultilingualService = Kernel.GetService<ITaobaoProductMultilingualService>();
            _centerCacheService = Kernel.GetService<ICenterCacheService>();
            _websiteId = websiteId;
            _customerId = customerId;
            // The rate is looked up once, per customer and website, and reused for every price
            // this instance converts.
            ExchangeRate exchangeRate = _basicService.GetExchangeRate(_customerId, _websiteId);
            _rate = exchangeRate.Rate;
        }
        /// <summary>
        /// 多语言构造
        /// </summary>
        /// <param name="websiteId">网站id</param>
        /// <param name="rate">汇率</param>
        public MultilingualGoodsSearchManage(int websiteId, decimal rate)
        {
            // Takes the caller's rate and makes no lookup, so _basicService and _customerId stay
            // unset and searches logged through this instance record customer id 0.
            _alibabaMultilingualService = Kernel.GetService<IAlibabaMultilingualService>();
            _taobaoMultilingualService = Kernel.GetService<ITaobaoProductMultilingualService>();
            _centerCacheService = Kernel.GetService<ICenterCacheService>();
            _websiteId = websiteId;
            _rate = rate;
        }
        public MultilingualGoodsSearchManage(int websiteId)
        {
            _basicService = Kernel.GetService<IBasicService>();
            _alibabaMultilingualService = Kernel.GetService<IAlibabaMultilingualService>();
            _taobaoMultilingualService = Kernel.GetService<ITaobaoProductMultilingualService>();
            _centerCacheService = Kernel.GetService<ICenterCacheService>();
            _websiteId = websiteId;
            // Uses the website's rate with no customer.
            ExchangeRate exchangeRate = _basicService.GetExchangeRate(null, _websiteId);
            _rate = exchangeRate.Rate;
        }

        /// <summary>
        /// 获取商品详情
        /// </summary>
        /// <param name="value">请求节点</param>
        /// <returns></returns>
        public GoodsSearchResponse GetGoodsInfo(GoodsSearchRequest value)
        {
            #region 记录搜索历史

            // The log insert runs in the background, so the lookup below does not wait for it.
            SaveSearchLog(value.OutId, $"商品Id详情搜索,MallId:{value.MallId}");

            #endregion

            #region 商品解析
            // MallId.Value throws InvalidOperationException when MallId is null. The key has the
            // form Multilingual{UrlType}:{OutId}, so mall 15 with id 123 gives
            // MultilingualAlibaba:123.
            UrlItem urlItem = ProductParametersUtils.GetUrlItem(value.MallId.Value, value.OutId, out string redisKey);
            // IsUpdate forces a refetch: dropping the cached entry makes the miss branch below
            // run.
            if (value.IsUpdate)
            {
                if (_centerCacheService.Contains(redisKey))
                {
                    _centerCacheService.Remove(redisKey);
                }
            }

            var goodsItem = _centerCacheService.GetObject<GoodsSearchItem>(redisKey);
            // Entries written by this method expire seven days after the fetch.
            DateTime expTime = DateTime.Now.AddDays(7);
            if (goodsItem == null)
            {
                // A Taobao-type item is fetched synchronously only when
                // shardingRule.TamllAPIRuleIsOK() passes or its URL contains uland.taobao.com;
                // otherwise it falls to the queueing branch.
                var shardingRule = new SyncTaoGoods.StreamShardingRule();
                //方式1:淘宝内部商品
                if (urlItem.UrlType == UrlType.Taobao && (shardingRule.TamllAPIRuleIsOK() || urlItem.Url.Contains("uland.taobao.com")))
                    goodsItem = _taobaoMultilingualService.GetProductDetials(urlItem.OutId);
                //方式2:1688
                else if (urlItem.UrlType == UrlType.Alibaba)
                {
                    // long.Parse throws FormatException when the out id is not numeric.
                    goodsItem = _alibabaMultilingualService.GetProductDetials(long.Parse(urlItem.OutId), value.Language);
                }
                else
                {
                    // Jd, Vip and PinduoduoNonRCP items, and Taobao items the rule rejects, are
                    // published as the JSON UrlItem to the Loda.GrabGoods.Exchange direct exchange
                    // with routing key Pdd.GoodsInfo. goodsItem stays null, so the wait loop below
                    // polls the cache under the same key.
                    var iRabbitProducerBuilder = (new RabbitProducerBuilder()).SetExchange("Loda.GrabGoods.Exchange", "direct")
                       .SetRoutingKey("Pdd.GoodsInfo");
                    var producer = iRabbitProducerBuilder.Build();
                    var json = JsonConvert.SerializeObject(urlItem);
                    producer.PublishMessage(json);
                }
                //获取到商品的情况下写入缓存
                if (goodsItem != null)
                {
                    //当获取到的商品的OutId不为长整型说明是拼多多商品重新走缓存KEY
                    if (urlItem.UrlType == UrlType.Taobao && !long.TryParse(urlItem.OutId, out var _))
                    {
                        // For a Taobao-type item with a non-numeric id, the key is rebuilt from
                        // the OutID the service returned, so the entry is cached under that id.
                        urlItem = ProductParametersUtils.GetUrlItem(value.MallId.Value, goodsItem.OutID, out redisKey);
                    }
                    _centerCacheService.SetObject(redisKey, goodsItem, expTime);
                }
            }

            // The cache is polled twice at three-second intervals, which blocks the request thread
            // for up to six seconds. An Alibaba-type miss does not wait and goes straight to the
            // placeholder.
            if (goodsItem == null)
            {
                //异步解析的平台等待解析结果写入缓存，最多等待两次
                if (urlItem.UrlType == UrlType.PinduoduoRpcV2 || urlItem.UrlType == UrlType.Taobao || urlItem.UrlType == UrlType.Jd || urlItem.UrlType == UrlType.PinduoduoNonRCP || urlItem.UrlType == UrlType.Vip)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        System.Threading.Thread.Sleep(3000);
                        goodsItem = _centerCacheService.GetObject<GoodsSearchItem>(redisKey);
                        if (goodsItem != null)
                        {
                            break;
                        }
                    }
                }
            }

            if (goodsItem != null)
            {
                //商品黑名单过滤,单独搜索的情况下也要起效，如果在这里就黑名单并返回的话就会导致个性推荐也没有内容 2022-8-24
                if(Helper.ProductBlacklist(_websiteId, !string.IsNullOrEmpty(goodsItem.ProductNameCN)? goodsItem.ProductNameCN:goodsItem.GoodsName))
                {
                    goodsItem.IsBlacklist = true;
                }
                // A blacklisted item is still returned, only flagged. Other items add their
                // category name to the customer's browsing keys and rebuild the home picks in the
                // background.
                if (goodsItem.IsBlacklist==false)//黑名单的就不再插入Redis，图搜也解析过来
                {
                    PersonalPickManager personalPickManager = new PersonalPickManager(_websiteId, _customerId, value.Language);
                    personalPickManager.AddKeyAndInitPick(goodsItem.DeclaredInfo?.CategoryName);
                }
                // Runs on every found item, whether it came from the cache or a fresh fetch.
                goodsItem.MultilingualAndPriceInit(value.Language, _rate, _websiteId);
            }
            else
            {
                // When nothing is found, the response carries a placeholder holding only the
                // product URL.
                goodsItem = new GoodsSearchItem { Url = urlItem.Url };
            }
            #endregion
            return new GoodsSearchResponse() { GoodsItem = goodsItem };
        }

        /// <summary>
        /// The insert is fire-and-forget. Failures are logged as Fatal and never reach the caller.
        /// </summary>
        private void SaveSearchLog(string key, string type)
        {
            Task.Run(async () =>
            {
                try
                {
                    // The insert lists no columns, so the value order must match the SearchLog
                    // table's column order. A null _customerId is stored as 0, as in GoodsSearchManage.
                    string sql = @"INSERT INTO  dbo.SearchLog  VALUES (NEWID(),@customerid,@key,@SearchType,GETDATE())";
                    SqlParameter[] sqlParameters =
                    {
                        new SqlParameter("@customerid",_customerId ?? 0),
                        new SqlParameter("@key",key),
                        new SqlParameter("@SearchType",type),
                    };
                    DB.ExecuteNonQuery(sql, DB.DataBase.GrabGoods_Master, sqlParameters);
                }
                catch (Exception e)
                {
                    ServerSide.Instance.Fatal("异步添加搜索记录异常", e);
                }
            });
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <param name="key">搜索关键字</param>
        /// <param name="page">下标</param>
        /// <param name="pagesize">每页多少条</param>
        /// <param name="searchType">搜索平台</param>
        /// <param name="sortType">排序</param>
        /// <param name="language">语言</param>
        /// <returns>搜索结果列表</returns>
        public List<GoodsListItem> GetGoodsListItems(string key, int page, int pagesize, GoodsSearchType searchType, GoodsListSortType sortType, string language)
        {
            // Any searchType other than Taobao goes to the Alibaba service. The Taobao service is
            // not passed the language, which is applied afterwards by MultilingualAndPriceInit.
            List<GoodsListItem> list = new List<GoodsListItem>();

            if (searchType == GoodsSearchType.Taobao)
            {
                list = _taobaoMultilingualService.GetProductList(key, page, pagesize, sortType);
            }
            else
            {
                list = _alibabaMultilingualService.GetProductList(key, page, pagesize, sortType, language);
            }

            list.ForEach(p =>
            {
                p.MultilingualAndPriceInit(language, _rate, _websiteId);
            });
            return list;
        }

        /// <summary>
        /// 商品推荐，一件代发用
        /// </summary>
        /// <param name="outid"></param>
        /// <param name="mallId"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public List<GoodsListItem> GoodsRecommendList(string outid, int mallId, int page, int pagesize, string language)
        {
            // Any exception is caught and the list is returned as it stood, which is empty when
            // the fetch itself failed.
            List<GoodsListItem> list = new List<GoodsListItem>();
            try
            {

                UrlItem urlItem = ProductParametersUtils.GetUrlItem(mallId, outid, out string redisKey);
                if (urlItem.UrlType == UrlType.Alibaba)
                {
                    // An Alibaba-type product gets recommendations by its offer id.
                    list = _alibabaMultilingualService.GetRecommendForOfferId(long.Parse(urlItem.OutId), page, pagesize, language);
                }
                else
                {
                    // Other platforms rely on the detail entry GetGoodsInfo cached under the same
                    // key. Its category name becomes a keyword search sorted by total sales, and
                    // MallId "1" selects the Taobao service.
                    var goodsItem = _centerCacheService.GetObject<GoodsSearchItem>(redisKey);
                    if (goodsItem.MallId == "1")
                    {
                        list = _taobaoMultilingualService.GetProductList(goodsItem.DeclaredInfo?.CategoryName, page, pagesize, GoodsListSortType.TotalSalesDESC);
                    }
                    else
                    {
                        list = _alibabaMultilingualService.GetProductList(goodsItem.DeclaredInfo?.CategoryName, page, pagesize, GoodsListSortType.TotalSalesDESC, language);
                    }
                }

                list.ForEach(p =>
                {
                    p.MultilingualAndPriceInit(language, _rate, _websiteId);
                });
            }
            catch (Exception e)
            {

            }
            return list;
        }

        public GoodsListSearchResponse GetImageSearchList(string imageBaseOrUrl, int pageIndex, string language, string customerName)
        {
            try
            {
                //图搜优化服务
                var imageSearchOptimization = new ImageSearch.ImageSearchOptimization();

                //得到图搜结果
                var result = imageSearchOptimization.OptimizedImageSearch
                    (imageBaseOrUrl,
                    pageIndex, language,
                    customerName,_websiteId,_rate);
                // Only results that carry an ImageSearchUrl are logged.
                if (!string.IsNullOrEmpty(result.ImageSearchUrl))
                {
                    SaveSearchLog(result.ImageSearchUrl, $"图片搜索");
                }
                return result;
            }
            catch (Exception e)
            {
                ServerSide.Instance.Error($"多语言图搜失败", e);
                // Unlike GoodsRecommendList, failures here are logged and rethrown to the caller.
                throw;
            }
        }

        /// <summary>
        /// [已废弃] 将图片链接转换为Base64字符串
        /// 请使用 ImageSearchOptimization 类
        /// </summary>
        /// <param name="imageUrl">图片URL</param>
        /// <returns>Base64字符串</returns>
        [Obsolete("此方法已废弃，请使用 ImageSearchOptimization 类")]
        private string GetImageAsBase64(string imageUrl)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                // Blocks on .Result until the download completes.
                var imageData = httpClient.GetByteArrayAsync(imageUrl).Result;
                return Convert.ToBase64String(imageData);
            }
        }

        /// <summary>
        /// 检查图像搜索频率限制
        /// </summary>
        private void CheckSearchRateLimit()
        {
            // Calls the CheckCustomerImgSearchCount procedure; a first cell of "0" means the
            // customer is over the limit, which surfaces as a MellatecException.
            var p1 = new SqlParameter[] { new SqlParameter("@CustomerId", _customerId) };
            var ret = DB.GetDataSet(DB.DataBase.GrabGoodsMultilingual_Master, $"[dbo].[CheckCustomerImgSearchCount]", p1).Tables[0];
            if (ret.Rows[0][0].ToString() == "0")
            {
                throw new MellatecException("查询过快，请稍后再试。");
            }
        }

        /// <summary>
        /// [已废弃] 获取文件名
        /// 请使用 ImageSearchOptimization 类
        /// </summary>
        [Obsolete("此方法已废弃，请使用 ImageSearchOptimization 类")]
        private string GetFileName(string base64String)
        {
            try
            {
                // Expects a data URI header. For example, "data:image/png;base64,AAAA" splits down
                // to "image/png" and then "png", giving "{guid}.png". Input missing any of these
                // separators throws IndexOutOfRangeException and yields "unknown".
                var t = base64String.Split(',')[0].Split(':')[1].Split(';')[0].Split('/')[1];
                return $"{Guid.NewGuid()}.{t}";
            }
            catch
            {
                return "unknown";
            }
        }

        /// <summary>
        /// [已废弃] 记录搜索历史
        /// 请使用 ImageSearchOptimization 类
        /// </summary>
        [Obsolete("此方法已废弃，请使用 ImageSearchOptimization 类")]
        private async Task RecordSearchHistoryAsync(string dicname, string filename, string base64, string customerName)
        {
            //无需等待写入
            await Task.Run(() =>
            {
                try
                {
                    // The image is uploaded first, and its URL is then pushed to the same
                    // per-website feed that EveryoneImgSearching reads.
                    string url = Kernel.GetService<IAliYunOssService>().UploadBase64Image(dicname, base64, filename);
                    string cacheKey = $"EveryoneMultilingualImgSearching:{_websiteId}";
                    // The score is the current Unix time in seconds, so ranks in the feed follow
                    // upload time.
                    long expTimeStamps = new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds();
                    _centerCacheService.ZAdd(cacheKey, new EveryoneImgSearching()
                    {
                        CustomerName = $"{customerName[0]}****{customerName[customerName.Length - 1]}",
                        ImageUrl = url,
                        CreatedOn = DateTime.Now
                    }, expTimeStamps);
                    // Trims the feed by rank after each add so the key does not grow with every
                    // search.
                    _centerCacheService.ZRemRangeByRank(cacheKey, 0, -1001);
                }
                catch (Exception e)
                {
                    ServerSide.Instance.Error($"多语言图搜上传OSS失败", e);
                }
            });
        }

        /// <summary>
        /// [已废弃] 调用阿里图搜API
        /// 请使用 ImageSearchOptimization 类
        /// </summary>
        [Obsolete("此方法已废弃，请使用 ImageSearchOptimization 类")]
        private List<GoodsListItem> CallSearchApi(int pageIndex, string base64Data, string language)
        {
            int pagesize = 20;
            // Two calls are needed: the first turns the base64 image into an image id, and the
            // second pages results for that id with a fixed page size of 20.
            string imageid = _alibabaMultilingualService.GetImageIdForBase64(base64Data);
            return _alibabaMultilingualService.GetGoodsListItemForImage(imageid, pageIndex, pagesize, language);
        }

        /// <summary>
        /// 全员图搜
        /// </summary>
        /// <param name="index"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public EveryoneImgSearchingResponse EveryoneImgSearching(int index, int size)
        {
            // A size of 0 defaults to 20; index and size are passed unchanged to ZRange.
            size = size == 0 ? 20 : size;

            var result = new EveryoneImgSearchingResponse();
            string cachekey = $"EveryoneMultilingualImgSearching:{_websiteId}";
            var list = _centerCacheService.ZRange<EveryoneImgSearching>(cachekey, index, size);
            result.ImgItems = list.ToList();
            // The x-oss-process setting is appended verbatim to each non-empty ImageUrl, so it
            // must already include whatever separator the URL needs.
            var process = WebConfigurationManager.AppSettings["x-oss-process"];
            if (!string.IsNullOrEmpty(process))
            {
                result.ImgItems.Where(p => !string.IsNullOrEmpty(p.ImageUrl)).ToList().ForEach(p =>
                {
                    p.ImageUrl += process;
                });
            }
            return result;
        }
    }
}
