/*
 * Fills and reads a shared cache of product search results per site, platform and keyword.
 * UpdateHotSearchProductsCache builds a keyword list from hot search terms plus the Chinese names
 * of leaf categories. Up to four keywords at a time, it calls UpdateCacheForSearchType once for
 * Taobao and once for Alibaba. That method pulls up to 100 products from the platform service and
 * stores them as 20-item pages in one cache dictionary under the GetCacheKey key.
 * GetProductsFromCache reads one page back from that key and falls back to a live 20-item query on
 * a miss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Response;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;

namespace PelbeRex.GrabGoods.Services.Cache
{
    /// <summary>
    /// 热搜词商品缓存管理类
    /// 每天自动缓存所有热搜词的商品列表，支持分页
    /// </summary>
    public class HotSearchCacheManager
    {
        /// <summary>
        /// Service instances resolved once in the constructor; during an update the same instances
        /// are called from up to four parallel workers.
        /// </summary>
        private readonly ICenterCacheService _centerCacheService;
        private readonly IAlibabaMultilingualService _alibabaMultilingualService;
        private readonly ITaobaoProductMultilingualService _taobaoMultilingualService;

        /// <summary>
        /// 每个关键词查询的商品数量
        /// </summary>
        private const int PRODUCTS_PER_KEYWORD = 100;

        /// <summary>
        /// 分页大小
        /// </summary>
        private const int PAGE_SIZE = 20;

        /// <summary>
        /// 缓存有效期（小时）
        /// </summary>
        private const int CACHE_HOURS = 24;

        /// <summary>
        /// 淘宝商品接口最大每页数量
        /// </summary>
        private const int TAOBAO_MAX_PAGE_SIZE = 20;

        /// <summary>
        /// 阿里巴巴商品接口最大每页数量
        /// </summary>
        private const int ALIBABA_MAX_PAGE_SIZE = 50;

        /// <summary>
        /// 构造函数
        /// </summary>
        public HotSearchCacheManager()
        {
            _centerCacheService = Kernel.GetService<ICenterCacheService>();
            _alibabaMultilingualService = Kernel.GetService<IAlibabaMultilingualService>();
            _taobaoMultilingualService = Kernel.GetService<ITaobaoProductMultilingualService>();
        }

        /// <summary>
        /// 更新所有热搜词的商品列表缓存
        /// </summary>
        /// <param name="websiteId">站点ID</param>
        /// <param name="language">语言代码（用于阿里巴巴商品搜索）</param>
        public void UpdateHotSearchProductsCache(int websiteId, string language = "en")
        {
            // Failures outside the per-keyword work, such as loading hot keys or categories, are
            // logged and rethrown by the catch below; failures inside a keyword are only logged.
            try
            {
                // 第一步：获取所有热搜词
                var hotKeywords = HotKeyCacheManager.GetHotKeysForRedis(websiteId)
                    .Select(h => string.IsNullOrEmpty(h.SpecifySearchValue) ? h.CnKey : h.SpecifySearchValue)
                    .Where(k => !string.IsNullOrEmpty(k))
                    .ToList();

                // 第二步：获取所有叶子节点分类的中文名
                var categoryManager = new CategoryManager();
                // Categories are loaded with the "cn" language argument; their leaf CategoryCnName
                // values become extra search keywords.
                var categoryResponse = categoryManager.GetAllCategoies(websiteId, "cn");
                var leafCategoryNames = new List<string>();
                // The tree is flattened into leafCategoryNames by recursion; duplicate names are
                // left for the Union below to remove.
                GetLeafCategoryNames(categoryResponse.Categories, leafCategoryNames);

                // 合并热搜词和分类中文名，去重
                var allKeywords = hotKeywords.Union(leafCategoryNames).ToList();

                // 使用多线程并行处理
                var parallelOptions = new ParallelOptions { MaxDegreeOfParallelism = 4 }; // 限制最大并发数
                // At most four keywords run at once, which limits concurrent calls to the product
                // services. ForEach returns only after every keyword finishes, so the completion
                // log below follows a finished run. Union keeps the first occurrence, so a
                // category name equal to a hot keyword is searched once.
                Parallel.ForEach(allKeywords, parallelOptions, searchKeyword =>
                {
                    try
                    {
                        if (string.IsNullOrEmpty(searchKeyword))
                        {
                            return;
                        }

                        // 分别处理淘宝和阿里巴巴的数据
                        // 处理淘宝数据
                        try
                        {
                            // Taobao and Alibaba have separate try blocks, so a failure on one
                            // platform still lets the other platform's cache be refreshed for this
                            // keyword.
                            UpdateCacheForSearchType(
                                websiteId,
                                searchKeyword,
                                GoodsSearchType.Taobao,
                                language
                            );
                        }
                        catch (Exception ex)
                        {
                            ServerSide.Instance.Error($"更新淘宝缓存失败 '{searchKeyword}': {ex.Message}", ex);
                        }

                        // 处理阿里巴巴数据
                        try
                        {
                            UpdateCacheForSearchType(
                                websiteId,
                                searchKeyword,
                                GoodsSearchType.Alibaba,
                                language
                            );
                        }
                        catch (Exception ex)
                        {
                            ServerSide.Instance.Error($"更新阿里巴巴缓存失败 '{searchKeyword}': {ex.Message}", ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches anything thrown outside the two platform blocks, so one keyword
                        // does not stop the rest of the parallel loop.
                        ServerSide.Instance.Error($"缓存热搜词商品列表失败: {ex.Message}", ex);
                    }
                });

                // The count is of keywords attempted, including ones whose fetch failed or
                // returned nothing.
                ServerSide.Instance.Info($"热搜词商品缓存更新完成，共处理 {allKeywords.Count} 个关键词");
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"更新热搜词商品缓存失败: {ex.Message}", ex);
                throw;
            }
        }

        /// <summary>
        /// 更新指定搜索类型的缓存（淘宝或阿里巴巴）
        /// </summary>
        private void UpdateCacheForSearchType(int websiteId, string searchKeyword, GoodsSearchType searchType, string language)
        {
            var allProducts = new List<GoodsListItem>();

            // 根据搜索类型查询商品（查询前100条，分页查询）
            // 淘宝：每页20条，需要查询5页
            // 阿里巴巴：每页50条，需要查询2页
            var taobaoPageSize = TAOBAO_MAX_PAGE_SIZE;
            // Request counts needed to reach PRODUCTS_PER_KEYWORD: ceil(100 / 20) = 5 Taobao pages
            // and ceil(100 / 50) = 2 Alibaba pages.
            var taobaoTotalPages = (int)Math.Ceiling((double)PRODUCTS_PER_KEYWORD / TAOBAO_MAX_PAGE_SIZE);
            var alibabaPageSize = ALIBABA_MAX_PAGE_SIZE;
            var alibabaTotalPages = (int)Math.Ceiling((double)PRODUCTS_PER_KEYWORD / ALIBABA_MAX_PAGE_SIZE);
            
            // 根据搜索类型设置总页数
            var totalPages = searchType == GoodsSearchType.Taobao ? taobaoTotalPages : alibabaTotalPages;
            
            for (int page = 1; page <= totalPages; page++)
            {
                try
                {
                    List<GoodsListItem> pageProducts;
                    if (searchType == GoodsSearchType.Taobao)
                    {
                        pageProducts = _taobaoMultilingualService.GetProductList(
                            searchKeyword,
                            page,
                            taobaoPageSize,
                            GoodsListSortType.BestMatch
                        );
                    }
                    else // Alibaba
                    {
                        pageProducts = _alibabaMultilingualService.GetProductList(
                            searchKeyword,
                            page,
                            alibabaPageSize,
                            GoodsListSortType.BestMatch,
                            language
                        );
                    }

                    // A null or empty page is taken as the end of results, so later pages are not
                    // requested.
                    if (pageProducts == null || pageProducts.Count == 0)
                    {
                        break;
                    }

                    allProducts.AddRange(pageProducts);

                    // 如果已经达到需要的数量，停止查询
                    if (allProducts.Count >= PRODUCTS_PER_KEYWORD)
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed page is logged and skipped, and the loop goes on to the next page,
                    // so the collected list can lack that page's items.
                    ServerSide.Instance.Error($"查询第{page}页商品失败 '{searchKeyword}' ({searchType}): {ex.Message}", ex);
                    continue;
                }
            }

            // 限制最多100条
            if (allProducts.Count > PRODUCTS_PER_KEYWORD)
            {
                // Trims any excess; e.g. if a service returned 60 items for 50 requested, two
                // pages give 120 and only the first 100 are kept.
                allProducts = allProducts.Take(PRODUCTS_PER_KEYWORD).ToList();
            }

            if (allProducts.Count == 0)
            {
                // With nothing fetched the method returns before writing, so entries from an
                // earlier run under this key are not overwritten.
                ServerSide.Instance.Warn($"未查询到商品数据 '{searchKeyword}' ({searchType})");
                return;
            }

            // 计算需要缓存的页数
            var cachedTotalPages = (int)Math.Ceiling((double)allProducts.Count / PAGE_SIZE);
            // Cache pages are 20 items regardless of platform page size: 100 products give 5
            // pages, 45 give 3 pages of 20, 20 and 5.
            var cacheKey = GetCacheKey(websiteId, searchKeyword, searchType);

            // 缓存每一页数据
            for (int page = 1; page <= cachedTotalPages; page++)
            {
                // Page n holds items (n-1)*20 through n*20-1, e.g. page 2 covers items 20 to 39.
                // Each page is written as field "n" under the shared key with an expiry 24 hours
                // from the write time; that field name is what GetProductsFromCache looks up.
                var pageProducts = allProducts
                    .Skip((page - 1) * PAGE_SIZE)
                    .Take(PAGE_SIZE)
                    .ToList();

                // 每页作为同一cacheKey下的字典项缓存，字典键为页码
                _centerCacheService.AddDictionary(
                    cacheKey,
                    page.ToString(),
                    pageProducts,
                    DateTime.Now.AddHours(CACHE_HOURS)
                );
            }

            ServerSide.Instance.Info($"成功缓存热搜词 '{searchKeyword}' ({searchType}) 的商品列表，共 {allProducts.Count} 条，分 {cachedTotalPages} 页");
        }

        /// <summary>
        /// 从缓存中查询热搜词商品列表（支持分页）
        /// 如果传入keyword就按照传入的查询，如果没有传入keyword就默认随机查询一个当前可用的热搜词
        /// </summary>
        /// <param name="websiteId">站点ID</param>
        /// <param name="keyword">关键词，为空时随机选择热搜词</param>
        /// <param name="pageIndex">页码（从1开始）</param>
        /// <param name="searchType">搜索类型</param>
        /// <param name="language">语言代码（用于阿里巴巴商品搜索）</param>
        /// <returns>商品列表</returns>
        public List<GoodsListItem> GetProductsFromCache(
            int websiteId,
            string keyword,
            int pageIndex,
            GoodsSearchType searchType,
            string language = "en")
        {
            // Errors are logged and rethrown, so callers receive the original exception.
            try
            {
                var searchKeyword = keyword;

                // 如果没有传入keyword，随机选择一个热搜词
                if (string.IsNullOrEmpty(keyword))
                {
                    // Without a keyword, one is chosen through HotKeyCacheManager.GetHotKey; if
                    // that yields nothing, an empty list is returned without querying.
                    searchKeyword = HotKeyCacheManager.GetHotKey(websiteId);
                    if (string.IsNullOrEmpty(searchKeyword))
                    {
                        ServerSide.Instance.Warn("未找到可用的热搜词");
                        return new List<GoodsListItem>();
                    }
                }
                else
                {
                    // A supplied keyword is passed through CheckSpecifySearchValueForSearch, and
                    // its result, not the raw input, is used for both the cache key and any live
                    // query.
                    searchKeyword = HotKeyCacheManager.CheckSpecifySearchValueForSearch(websiteId, searchKeyword);
                }

                // 尝试从缓存读取
                var cacheKey = GetCacheKey(websiteId, searchKeyword, searchType);
                // All pages for the keyword are read as one dictionary, and a hit needs the page
                // number as a string key. E.g. pageIndex 3 looks up field "3", which exists only
                // if the update cached at least 41 products.
                var cachedValue = _centerCacheService.GetDictionary<List<GoodsListItem>>(cacheKey, "");
                if (cachedValue != null && cachedValue.ContainsKey(pageIndex.ToString()))
                {
                    // 缓存存在，直接返回
                    return cachedValue[pageIndex.ToString()];
                }

                // 缓存不存在，先查接口
                ServerSide.Instance.Info($"缓存未命中，直接调用接口查询: {searchKeyword} ({searchType})");

                // On a miss the platform is queried live with 20 items per page and the requested
                // pageIndex, so live page n lines up with cached page n; the result is returned
                // without being cached.
                if (searchType == GoodsSearchType.Taobao)
                {
                    // 淘宝固定每页20条
                    return _taobaoMultilingualService.GetProductList(
                        searchKeyword,
                        pageIndex,
                        PAGE_SIZE,
                        GoodsListSortType.BestMatch
                    );
                }
                else // Alibaba
                {
                    // 阿里巴巴固定每页20条
                    return _alibabaMultilingualService.GetProductList(
                        searchKeyword,
                        pageIndex,
                        PAGE_SIZE,
                        GoodsListSortType.BestMatch,
                        language
                    );
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Error($"从缓存查询商品列表失败: {ex.Message}", ex);
                throw;
            }
        }

        /// <summary>
        /// 递归获取所有叶子节点分类的中文名
        /// </summary>
        private void GetLeafCategoryNames(List<Categories> categories, List<string> leafNames)
        {
            // A null list ends the recursion quietly, so a null Categories response adds nothing.
            if (categories == null)
                return;

            foreach (var category in categories)
            {
                // A node counts as a leaf if flagged IsLeaf or if it has no children; children of
                // a flagged node are never visited.
                if (category.IsLeaf || category.Childs == null || category.Childs.Count == 0)
                {
                    // 是叶子节点
                    if (!string.IsNullOrEmpty(category.CategoryCnName))
                    {
                        // Nodes without a Chinese name are skipped; repeated names from different
                        // branches are all added.
                        leafNames.Add(category.CategoryCnName);
                    }
                }
                else
                {
                    // 不是叶子节点，递归处理子分类
                    GetLeafCategoryNames(category.Childs, leafNames);
                }
            }
        }

        /// <summary>
        /// 获取缓存键（包含搜索类型以区分淘宝和阿里巴巴的缓存）
        /// </summary>
        private string GetCacheKey(int websiteId, string keyword, GoodsSearchType searchType)
        {
            // Key layout is prefix, site, platform name and keyword, e.g. site 3, Taobao and
            // keyword shoes give HotSearchProducts:3:Taobao:shoes, so each platform's pages are
            // kept apart.
            return $"HotSearchProducts:{websiteId}:{searchType}:{keyword}";
        }
    }
}
