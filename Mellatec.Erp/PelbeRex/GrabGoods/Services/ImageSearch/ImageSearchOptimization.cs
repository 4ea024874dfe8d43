/*
 * Answers an image product search, keyed per website, from an image URL, an inline base64 image or
 * an image ID returned earlier. OptimizedImageSearch first calls TryGetFromCache, which turns the
 * input into a cleaned URL plus an image ID and returns any cached page of products. To get an ID
 * it uploads base64 input to OSS, or downloads a URL image, then asks the Alibaba service. On a
 * miss it runs SearchProductsByImageId and stores the URL/ID mappings and the page through
 * CacheSearchResults. Search-path failures are logged and rethrown up to the public methods, which
 * return an empty list carrying the error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Api;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Response.Items;
using Mellatec.Messages;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;

namespace PelbeRex.GrabGoods.Services.ImageSearch
{
    /// <summary>
    /// 图片搜索优化器（适配现有代码基础）
    /// </summary>
    public class ImageSearchOptimization
    {
        /// <summary>
        /// Shared cache holding the URL-to-ID and ID-to-URL strings, the per-image dictionaries of
        /// result pages and the search-history sorted set.
        /// </summary>
        private readonly ICenterCacheService _cache;
        /// <summary>
        /// Turns base64 image data into an image ID and lists goods for an ID.
        /// </summary>
        private readonly IAlibabaMultilingualService _alibabaService;
        /// <summary>
        /// Used only to upload base64 input so it gets a URL that cache keys can be built on.
        /// </summary>
        private readonly IAliYunOssService _ossService;

        public ImageSearchOptimization()
        {
            _cache = Kernel.GetService<ICenterCacheService>();
            _alibabaService = Kernel.GetService<IAlibabaMultilingualService>();
            _ossService = Kernel.GetService<IAliYunOssService>();
        }

        /// <summary>
        /// 优化的图片搜索接口
        /// </summary>
        public GoodsListSearchResponse OptimizedImageSearch(
            string imageBaseOrUrl,
            int pageIndex,
            string language,
            string customerName,
            int websiteId,
            decimal rate)
        {
            // Declared outside the try so the catch can still return the URL when the failure came
            // after the cache lookup.
            string imageUrl = null;
            string imageId = null;
            List<GoodsListItem> allSearchResults = null;

            // The page number doubles as the dictionary field, e.g. page 3 is stored and read
            // under field "3" of the image's result key.
            try
            {
                #region 缓存查询

                // 检查输入是否是 ImageId
                bool isImageId = IsImageId(imageBaseOrUrl);

                // 生成当前页的缓存键（数字格式，保持一致性）
                string currentPageKey = pageIndex.ToString();

                // 步骤1: 尝试从缓存获取
                var cacheResult = TryGetFromCache(
                    imageBaseOrUrl,
                    isImageId,
                    websiteId,
                    currentPageKey,
                    customerName);

                // Products left null marks a miss; ImageUrl is null when an image-ID input had no
                // stored URL.
                imageUrl = cacheResult.ImageUrl;
                imageId = cacheResult.ImageId;
                allSearchResults = cacheResult.Products;

                #endregion

                #region 缓存缺失时的处理

                // 如果缓存未命中，执行实际搜索
                if (allSearchResults == null)
                {
                    // On a miss the page is searched by ID, and CacheSearchResults then stores it
                    // unless the list is empty or the URL is unknown.
                    allSearchResults = SearchProductsByImageId(
                        imageId,
                        pageIndex,
                        language,
                        websiteId,
                        rate);

                    // 缓存搜索结果（产品列表为空时不缓存结果）
                    CacheSearchResults(
                        websiteId,
                        imageUrl,
                        imageId,
                        currentPageKey,  // 使用相同的缓存键格式
                        allSearchResults);
                }

                #endregion

                #region 统一产品信息本地化处理
                // Runs for cached and fresh pages alike, so cached items also pass through
                // MultilingualAndPriceInit with this request's language, rate and site.
                allSearchResults.ForEach(p =>
                {
                    p.MultilingualAndPriceInit(language, rate, websiteId);
                });
                #endregion

                // 返回响应
                return new GoodsListSearchResponse
                {
                    Goods = allSearchResults,
                    ImageSearchUrl = imageUrl,
                    ImageId = imageId
                };
            }
            catch (Exception ex)
            {
                // imageUrl is still null here if TryGetFromCache itself threw; the image ID is not
                // included in the error response.
                ServerSide.Instance.Error("图片搜索失败", ex);

                // 返回前也保存已获取的 imageUrl
                return new GoodsListSearchResponse
                {
                    Goods = new List<GoodsListItem>(),
                    ImageSearchUrl = imageUrl,  // 保存已处理的URL
                    Message = ex.Message
                };
            }
        }

        #region 统一的缓存获取方法

        /// <summary>
        /// 从缓存获取搜索结果（统一缓存键格式）
        /// </summary>
        private CacheResult TryGetFromCache(
            string imageInput,
            bool isImageId,
            int websiteId,
            string cacheKey,  // 使用统一的缓存键格式
            string customerName)
        {
            // 如果是 ImageId，尝试反向查找 URL
            if (isImageId)
            {
                // An image ID cannot be cleaned or hashed like a URL, so it takes the
                // reverse-mapping path.
                return TryGetFromCacheByImageId(imageInput, websiteId, cacheKey);
            }

            // 如果是 URL 或 Base64
            return TryGetFromCacheByUrlOrBase64(imageInput, websiteId, cacheKey, customerName);
        }

        /// <summary>
        /// 通过 ImageId 查找缓存（反向查询）
        /// </summary>
        private CacheResult TryGetFromCacheByImageId(
            string imageId,
            int websiteId,
            string cacheKey)
        {
            // ImageId is always the caller's input on this path, even when nothing is found.
            var result = new CacheResult { ImageId = imageId };

            // 1. 通过 ImageId 查找对应的 URL
            string imageIdToUrlKey = GetImageIdToUrlCacheKey(websiteId, imageId);
            // This reverse mapping is written only by CacheSearchResults. When it is absent,
            // Products stays null, the caller searches with the given ID, and nothing is cached
            // because the URL is empty.
            result.ImageUrl = _cache.GetObject<string>(imageIdToUrlKey);

            if (!string.IsNullOrEmpty(result.ImageUrl))
            {
                // 2. 查找 URL 对应的搜索结果
                string searchResultKey = GetSearchResultCacheKey(websiteId, result.ImageUrl);
                var cachedResults = _cache.GetDictionary<List<GoodsListItem>>(
                    searchResultKey, "");

                // A missing field for this page leaves Products null, so only this page is
                // searched again while other cached pages of the image stay usable.
                if (cachedResults != null && cachedResults.ContainsKey(cacheKey))
                {
                    result.Products = cachedResults[cacheKey];
                }
            }
            else
            {
                // ImageId 缓存丢失，记录日志用于监控和修复
                ServerSide.Instance.Warn($"无法通过ImageId反查ImageUrl: {imageId}");
            }

            return result;
        }

        /// <summary>
        /// 通过 URL 或 Base64 查找缓存
        /// </summary>
        private CacheResult TryGetFromCacheByUrlOrBase64(
            string imageInput,
            int websiteId,
            string cacheKey,
            string customerName)
        {
            var result = new CacheResult();

            // 判断是否是 URL
            bool isUrl = IsValidUrl(imageInput);

            // Only URL input can hit the result cache. Base64 input always falls through to
            // GetOrCreateImageId, which uploads it.
            if (isUrl)
            {
                // Cleaning before keying lets the same picture with different OSS processing
                // parameters share one entry, e.g. a.jpg?x-oss-process=image/resize,w_100 and
                // a.jpg.
                result.ImageUrl = CleanImageUrl(imageInput);

                // 查找此 URL 的搜索结果
                string searchResultKey = GetSearchResultCacheKey(websiteId, result.ImageUrl);
                var cachedResults = _cache.GetDictionary<List<GoodsListItem>>(
                    searchResultKey, "");

                if (cachedResults != null && cachedResults.ContainsKey(cacheKey))
                {
                    result.Products = cachedResults[cacheKey];

                    // 从缓存获取 ImageId
                    string imageIdKey = GetImageIdCacheKey(websiteId, result.ImageUrl);
                    result.ImageId = _cache.GetObject<string>(imageIdKey);

                    // 如果 ImageId 缺失，尝试重新获取
                    if (string.IsNullOrEmpty(result.ImageId))
                    {
                        ServerSide.Instance.Warn($"ImageId缓存缺失，重新获取: {result.ImageUrl}");
                        // GetOrCreateImageId checks the same URL-to-ID key again, then downloads
                        // the image and requests a fresh ID.
                        var uploadResult = GetOrCreateImageId(imageInput, isUrl, customerName, websiteId);
                        result.ImageId = uploadResult.ImageId;
                    }
                }
            }

            // 不是 URL 或缓存未命中，获取或创建 ImageId
            if (result.Products == null)
            {
                // For base64 input ImageUrl becomes the OSS upload URL, and for URL input the
                // cleaned URL.
                var fallbackResult = GetOrCreateImageId(imageInput, isUrl, customerName, websiteId);
                result.ImageUrl = fallbackResult.ImageUrl;
                result.ImageId = fallbackResult.ImageId;
            }

            return result;
        }

        #endregion

        #region 缓存保存方法

        /// <summary>
        /// 缓存映射关系和搜索结果
        /// </summary>
        private void CacheSearchResults(
            int websiteId,
            string imageUrl,
            string imageId,
            string cacheKey,
            List<GoodsListItem> products)
        {
            // Without a URL there is nothing to key results on; this happens when an image-ID
            // input had lost its reverse mapping.
            if (string.IsNullOrEmpty(imageUrl))
            {
                ServerSide.Instance.Warn($"无法缓存：缺少ImageUrl，ImageId={imageId}");
                return;
            }

            // One local-time expiry, one day ahead, is passed to the mapping writes and the result
            // write.
            DateTime expireTime = DateTime.Now.AddDays(1);

            // 确保 URL→ImageId 映射存在
            if (!string.IsNullOrEmpty(imageId))
            {
                // Both directions are written so a later request can start from either the URL or
                // the ID.
                string urlToImageIdKey = GetImageIdCacheKey(websiteId, imageUrl);
                _cache.SetObject(urlToImageIdKey, imageId, expireTime);

                string imageIdToUrlKey = GetImageIdToUrlCacheKey(websiteId, imageId);
                _cache.SetObject(imageIdToUrlKey, imageUrl, expireTime);
            }

            #region  缓存搜索结果

            // 缓存搜索结果（保存到字典中，以cacheKey为key）
            if (products != null && products.Count > 0)
            {
                // An empty page is not stored, so the next request for it searches again.
                string searchResultKey = GetSearchResultCacheKey(websiteId, imageUrl);
                // The field is the page number, so pages of one image accumulate under a single
                // key.
                _cache.AddDictionary(searchResultKey, cacheKey, products, expireTime);
            }
            #endregion
        }


        #endregion

        #region 原有搜索方法（保持不变）

        /// <summary>
        /// 通过ImageId搜索商品
        /// </summary>
        public GoodsListSearchResponse SearchByImageId(
            string imageId,
            int pageIndex,
            string language,
            int websiteId,
            decimal rate)
        {
            // Skips every cache and returns no ImageUrl; items get localization only inside
            // SearchProductsByImageId.
            try
            {
                if (string.IsNullOrEmpty(imageId))
                {
                    // Thrown inside the try, so it becomes an empty response carrying this message
                    // rather than escaping.
                    throw new ArgumentException("ImageId不能为空");
                }

                // 执行搜索
                var results = SearchProductsByImageId(imageId, pageIndex, language, websiteId, rate);

                return new GoodsListSearchResponse
                {
                    Goods = results,
                    ImageId = imageId
                };
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"ImageId搜索失败: {imageId}", ex);
                return new GoodsListSearchResponse
                {
                    Goods = new List<GoodsListItem>(),
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// 获取或创建ImageId
        /// </summary>
        private ImageUploadResult GetOrCreateImageId(
            string imageInput,
            bool isUrl,
            string customerName,
            int websiteId)
        {
            try
            {
                string imageUrl;
                string base64Data;

                // The URL branch checks the URL-to-ID mapping first, which avoids both the
                // download and the Alibaba call when an ID is known.
                if (isUrl)
                {
                    // URL → 清理 → 检查缓存 → 下载转Base64
                    imageUrl = CleanImageUrl(imageInput);

                    string urlToImageIdKey = GetImageIdCacheKey(websiteId, imageUrl);
                    var cachedImageId = _cache.GetObject<string>(urlToImageIdKey);

                    if (!string.IsNullOrEmpty(cachedImageId))
                    {
                        ServerSide.Instance.Info($"从缓存获取ImageId: {urlToImageIdKey}");
                        return new ImageUploadResult
                        {
                            ImageUrl = imageUrl,
                            ImageId = cachedImageId
                        };
                    }

                    // Returns a data URI such as data:image/png;base64,..., the same shape as
                    // base64 input.
                    base64Data = GetImageAsBase64(imageUrl);
                }
                else
                {
                    // Base64 → 上传OSS获取URL
                    base64Data = imageInput;
                    // A random file name is built from the data URI's subtype; the folder groups
                    // uploads by local hour (yyyyMMddHH).
                    var fileName = GetFileName(base64Data);
                    var ossfold = $"ImgMultilingualSearch/{DateTime.Now:yyyyMMddHH}/";

                    // The OSS URL becomes the ImageUrl that all later caching for this image uses.
                    imageUrl = _ossService.UploadBase64Image(ossfold, base64Data, fileName);
                }

                // 调用阿里云API获取ImageId
                var imageId = _alibabaService.GetImageIdForBase64(base64Data);

                #region 记录搜索历史（仅Base64）
                // 记录搜索历史（仅Base64）
                if (!isUrl)
                {
                    // Only uploaded images are recorded, not URL inputs; the recording runs in the
                    // background.
                    RecordSearchHistory(imageUrl, customerName, websiteId, imageId);
                }
                #endregion

                return new ImageUploadResult
                {
                    ImageUrl = imageUrl,
                    ImageId = imageId
                };
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"获取ImageId失败: {imageInput}", ex);
                // Rethrown after logging, so OptimizedImageSearch's catch turns it into an empty
                // response.
                throw;
            }
        }

        /// <summary>
        /// 通过ImageId搜索商品（核心方法）
        /// </summary>
        private List<GoodsListItem> SearchProductsByImageId(
            string imageId,
            int pageIndex,
            string language,
            int websiteId,
            decimal rate)
        {
            // Page size is fixed at 20 and pageIndex is passed through unchanged.
            try
            {
                // 设置每页条数
                int pageSize = 20;

                // 调用阿里云API搜索
                var goodsItems = _alibabaService.GetGoodsListItemForImage(
                    imageId,
                    pageIndex,
                    pageSize,
                    language);

                // 应用价格和多语言处理
                goodsItems.ForEach(p =>
                {
                    p.MultilingualAndPriceInit(language, rate, websiteId);
                });

                ServerSide.Instance.Info(
                    $"ImageId搜索完成: {imageId}, 页码: {pageIndex}, 结果数: {goodsItems.Count}");

                return goodsItems;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"使用ImageId搜索商品失败: {imageId}", ex);
                // Rethrown so callers decide the response; nothing is cached for a failed search.
                throw;
            }
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// 记录图片搜索历史
        /// </summary>
        private void RecordSearchHistory(
            string imageUrl,
            string customerName,
            int websiteId,
            string imageId)
        {
            // 使用异步执行，避免影响主流程
            Task.Run(async () =>
            {
                // The task is not awaited, so the search returns at once, and every exception is
                // caught here so the background task does not end faulted.
                try
                {
                    // 只记录有用户名的情况
                    if (string.IsNullOrEmpty(customerName))
                    {
                        return;
                    }

                    // 保存到Redis Sorted Set
                    string redisKey = $"EveryoneMultilingualImgSearching:{websiteId}";
                    // The score is Unix seconds, so rank order is chronological; the
                    // ZRemRangeByRank call below trims from rank 0 up to the 1001st entry from the
                    // end.
                    long score = new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds();

                    // Masking keeps the first and last characters, e.g. "abcde" becomes "a****e"
                    // and a one-character name "x" becomes "x****x".
                    var everyoneImageSearche = new EveryoneImgSearching
                    {
                        CustomerName = $"{customerName[0]}****{customerName[customerName.Length - 1]}",
                        ImageUrl = imageUrl,
                        CreatedOn = System.DateTime.Now,
                        ImageId = imageId
                    };
                    // 添加记录
                    _cache.ZAdd(redisKey, everyoneImageSearche, score);

                    // 清理过期数据（保留最新的1000条）
                    _cache.ZRemRangeByRank(redisKey, 0, -1001);

                    ServerSide.Instance.Debug($"记录图片搜索历史: {customerName}, {imageUrl}");
                }
                catch (Exception ex)
                {
                    ServerSide.Instance.Error("记录图片搜索历史失败", ex);
                }
            });
        }

        /// <summary>
        /// 获取缓存键：URL→ImageId
        /// 格式: ImageId:{websiteId}:{URLHash}
        /// 示例: ImageId:3779:abc123def456
        /// </summary>
        private string GetImageIdCacheKey(int websiteId, string imageUrl)
        {
            // Hashing keeps this key 32 hex characters long whatever the URL length; identical URL
            // strings give identical keys.
            return $"ImageId:{websiteId}:{HashUrl(imageUrl)}";
        }

        /// <summary>
        /// 获取缓存键：ImageId→URL（反向查询）
        /// 格式: ImageIdToUrl:{websiteId}:{ImageId}
        /// 示例: ImageIdToUrl:3779:abc123def456
        /// </summary>
        private string GetImageIdToUrlCacheKey(int websiteId, string imageId)
        {
            return $"ImageIdToUrl:{websiteId}:{imageId}";
        }

        /// <summary>
        /// 获取缓存键：搜索结果
        /// 格式: {websiteId}:MultilingualImgSearch:{imageUrl}
        /// 实际存储时使用字典结构，key为pageIndex
        /// </summary>
        private string GetSearchResultCacheKey(int websiteId, string imageUrl)
        {
            // Unlike the ID key, this uses the raw URL, so its length grows with the URL.
            return $"{websiteId}:MultilingualImgSearch:{imageUrl}";
        }

        /// <summary>
        /// 验证 URL 是否有效
        /// </summary>
        private bool IsValidUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            // 支持带参数的URL
            return Regex.IsMatch(url, @"^(?:http|https):\/\/.*$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 判断输入是否是 ImageId
        /// </summary>
        private bool IsImageId(string input)
        {
            // E.g. "data:image/png;base64,..." fails on its prefix and comma, while a 40-character
            // string with no comma, semicolon or http(s) scheme counts as an ID.
            if (string.IsNullOrEmpty(input))
                return false;

            // ImageId 通常是短字符串
            // 不包含 URL 特征
            // 不是 base64（base64 太长）
            return !IsValidUrl(input)
                   && !input.StartsWith("data:image", StringComparison.OrdinalIgnoreCase)
                   && input.Length < 200
                   && !input.Contains(",")
                   && !input.Contains(";");
        }

        /// <summary>
        /// 清理图片URL，去除阿里云OSS图片处理参数，获取原图URL
        /// </summary>
        /// <param name="url">包含处理参数的图片URL</param>
        /// <returns>清理后的原图URL</returns>
        private string CleanImageUrl(string url)
        {
            // Each pattern also swallows the following '&', e.g. a.jpg?width=100&v=2 becomes
            // a.jpg?v=2, and a.jpg?v=2&size=5 becomes a.jpg?v=2& before TrimEnd yields a.jpg?v=2.
            try
            {
                // 去除阿里云OSS图片处理参数，获取原图URL
                return Regex.Replace(
                    Regex.Replace(
                        Regex.Replace(
                            Regex.Replace(url,
                                @"(?<=[?&])x-oss-process=[^&]*?(?:&|$)", string.Empty),
                            @"(?<=[?&])width=[^&]*?(?:&|$)", string.Empty),
                        @"(?<=[?&])height=[^&]*?(?:&|$)", string.Empty),
                    @"(?<=[?&])size=[^&]*?(?:&|$)", string.Empty)
                .TrimEnd('?', '&');
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Warn($"清理URL失败: {url}, 使用原URL", ex);
                // A cleaning failure falls back to the raw URL, which then keys its own cache
                // entries.
                return url; // 如果清理失败，返回原始URL
            }
        }

        /// <summary>
        /// 将URL图片下载并转换为Base64
        /// </summary>
        /// <param name="imageUrl">图片URL</param>
        /// <returns>Base64格式的图片数据</returns>
        private string GetImageAsBase64(string imageUrl)
        {
            try
            {
                // 直接使用HttpClient
                byte[] fileData = Task.Run(() => DownloadImageAsync(imageUrl)).GetAwaiter().GetResult();

                if (fileData == null || fileData.Length == 0)
                {
                    throw new Exception("下载的图片数据为空");
                }

                // 检测文件类型
                string contentType = DetectMimeType(fileData);

                // 转换为Base64
                string base64 = Convert.ToBase64String(fileData);

                // Any content is labelled with a MIME type, since DetectMimeType falls back to
                // JPEG.
                return $"data:{contentType};base64,{base64}";
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"下载图片失败: {imageUrl}", ex);
                // The wrapped exception keeps the original as InnerException and propagates
                // through GetOrCreateImageId.
                throw new Exception($"无法下载图片: {imageUrl}", ex);
            }
        }

        /// <summary>
        /// 下载图片数据（逐跳跟随重定向，每一跳只访问公网地址）
        /// </summary>
        private static async Task<byte[]> DownloadImageAsync(string imageUrl)
        {
            // A relative or malformed string throws here, and GetImageAsBase64 wraps that
            // exception.
            var uri = new Uri(imageUrl);
            // 50 与 HttpClientHandler 默认的 MaxAutomaticRedirections 一致
            for (int redirects = 0; redirects <= 50; redirects++)
            {
                // The check runs before every request, the first included, so a redirect cannot
                // reach a host the first URL could not.
                await EnsurePublicHostAsync(uri);
                using (var response = await _httpClient.GetAsync(uri))
                {
                    int status = (int)response.StatusCode;
                    if (status >= 300 && status < 400 && response.Headers.Location != null)
                    {
                        var location = response.Headers.Location;
                        uri = location.IsAbsoluteUri ? location : new Uri(uri, location);
                        continue;
                    }

                    // A 3xx without Location also throws here, because only 2xx passes.
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsByteArrayAsync();
                }
            }

            // Reached after 51 requests (counter values 0 to 50) that all redirected.
            throw new HttpRequestException("重定向次数过多");
        }

        /// <summary>
        /// 确认地址为 http(s) 且主机解析到公网地址
        /// </summary>
        private static async Task EnsurePublicHostAsync(Uri uri)
        {
            // Checked on every hop because a Location header can switch schemes.
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                throw new HttpRequestException($"不支持的图片地址协议: {uri.Scheme}");

            // DnsSafeHost drops IPv6 brackets; an IP-literal host resolves to itself.
            var addresses = await Dns.GetHostAddressesAsync(uri.DnsSafeHost);
            // One non-public address among all resolved ones rejects the host, and so does an
            // empty result.
            if (addresses.Length == 0 || addresses.Any(IsNonPublicAddress))
                throw new HttpRequestException($"不允许访问的图片地址: {uri.Host}");
        }

        /// <summary>
        /// 判断是否为回环、内网、链路本地等非公网地址
        /// </summary>
        private static bool IsNonPublicAddress(IPAddress address)
        {
            if (address.IsIPv4MappedToIPv6)
                address = address.MapToIPv4();

            if (IPAddress.IsLoopback(address))
                return true;

            if (address.AddressFamily == AddressFamily.InterNetworkV6)
            {
                byte[] v6 = address.GetAddressBytes();
                // The mask matches the fc00::/7 unique-local block; :: (any) is also rejected.
                return address.IsIPv6LinkLocal || address.IsIPv6SiteLocal
                       || (v6[0] & 0xFE) == 0xFC || address.Equals(IPAddress.IPv6Any);
            }

            byte[] b = address.GetAddressBytes();
            return b[0] == 0 || b[0] == 10 || b[0] == 127
                   || (b[0] == 169 && b[1] == 254)
                   || (b[0] == 172 && b[1] >= 16 && b[1] <= 31)
                   || (b[0] == 192 && b[1] == 168)
                   || (b[0] == 100 && b[1] >= 64 && b[1] <= 127);
        }

        /// <summary>
        /// 检测文件魔数确定MIME类型
        /// </summary>
        /// <param name="fileData">文件字节数组</param>
        /// <returns>MIME类型</returns>
        private string DetectMimeType(byte[] fileData)
        {
            // Under four bytes also returns JPEG, and the GIF test's third-byte read stays in
            // range because of this length guard.
            if (fileData == null || fileData.Length < 4)
                return "image/jpeg"; // 默认返回JPEG

            // PNG: 89 50 4E 47
            if (fileData[0] == 0x89 && fileData[1] == 0x50 && fileData[2] == 0x4E && fileData[3] == 0x47)
                return "image/png";

            // JPEG: FF D8
            if (fileData[0] == 0xFF && fileData[1] == 0xD8)
                return "image/jpeg";

            // GIF: 47 49 46
            if (fileData[0] == 0x47 && fileData[1] == 0x49 && fileData[2] == 0x46)
                return "image/gif";

            // 默认返回JPEG
            return "image/jpeg";
        }

        /// <summary>
        /// 从Base64字符串中提取文件名
        /// </summary>
        /// <param name="base64String">Base64字符串</param>
        /// <returns>文件名</returns>
        private string GetFileName(string base64String)
        {
            try
            {
                // E.g. "data:image/png;base64,xyz" splits to "data:image/png;base64", then
                // "image/png;base64", then "image/png", then "png".
                string extension = base64String.Split(',')[0].Split(':')[1].Split(';')[0].Split('/')[1];
                return $"{Guid.NewGuid():N}.{extension}";
            }
            catch
            {
                // Input without a data-URI header throws on an index above and lands here with a
                // .jpg name.
                return $"{Guid.NewGuid():N}.jpg";
            }
        }

        /// <summary>
        /// MD5哈希URL用于缓存键
        /// </summary>
        private string HashUrl(string url)
        {
            try
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(url);
                    byte[] hash = md5.ComputeHash(bytes);
                    // Lowercase hex without dashes, e.g. 16 bytes become 32 characters.
                    return BitConverter.ToString(hash).Replace("-", "").ToLower();
                }
            }
            catch
            {
                // Fallback keys use the first 50 characters, so long URLs sharing a prefix would
                // share a key.
                return url.Length > 50 ? url.Substring(0, 50) : url;
            }
        }

        #endregion

        #region 数据结构

        /// <summary>
        /// 缓存查询结果
        /// </summary>
        private class CacheResult
        {
            /// <summary>
            /// A null Products means a cache miss; the other two fields may still be filled.
            /// </summary>
            public string ImageUrl { get; set; }
            public string ImageId { get; set; }
            public List<GoodsListItem> Products { get; set; }
        }

        #endregion

        /// <summary>
        /// HTTP客户端（用于下载图片）
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            // AllowAutoRedirect is off so DownloadImageAsync sees each 3xx and checks the next
            // host; the 30-second timeout applies per request, not per redirect chain.
            Timeout = TimeSpan.FromSeconds(30)
        };
    }

    /// <summary>
    /// 图片上传结果
    /// </summary>
    public class ImageUploadResult
    {
        /// <summary>
        /// 图片URL（OSS地址）
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// 阿里云返回的ImageId
        /// </summary>
        public string ImageId { get; set; }
    }
}
