/*
 * Serves a site's hot search keys from the shared cache, loading them from the SearchHotKeys table
 * on a miss. GetHotKey picks one at random, and CheckSpecifySearchValueForSearch maps a user
 * keyword to a replacement search term. Both get their keys from GetHotKeysForRedis and prefer
 * SpecifySearchValue over CnKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Caching;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.GrabGoods.Services
{
    public static class HotKeyCacheManager
    {
        static ICenterCacheService centerCacheService;
        static HotKeyCacheManager()
        {
            centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
        }

        public static string GetHotKey(int websiteId)
        {
            var databaseHotKeys = GetHotKeysForRedis(websiteId);
            if (databaseHotKeys == null || databaseHotKeys.Count == 0)
                return "";

            var index = new Random();
            // Random pick among the cached keys; an entry with an empty SpecifySearchValue falls
            // back to its CnKey.
            var searchValue = databaseHotKeys[index.Next(databaseHotKeys.Count)];
            if (searchValue != null)
            {
                if (!string.IsNullOrEmpty(searchValue.SpecifySearchValue))
                    return searchValue.SpecifySearchValue;
                else
                    return searchValue.CnKey;
            }
            return "";
        }
        /// <summary>
        /// redis和db缓存
        /// </summary>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static List<HotKey> GetHotKeysForRedis(int websiteId)
        {
            string cacheKey = string.Format("HotSearchKeys:{0}", websiteId);
            // The cache key is per website. On a miss, only rows with deletionstatecode 0 are
            // loaded, and the result is stored without expiry even when the list is empty. Later
            // calls then skip the database until the key is removed.
            if (!centerCacheService.Contains(cacheKey))
            {
                List<HotKey> databaseHotKeys = DB.GetData(string.Format("SELECT  SearchKey AS CnKey,EnKey,LocalKey,SpecifySearchValue FROM [goods].[SearchHotKeys] where websiteid={0} and deletionstatecode=0 ", websiteId), DB.DataBase.PELBEREX).ToList<HotKey>();
                centerCacheService.SetObject<List<HotKey>>(cacheKey, databaseHotKeys);
            }
            // Read back from the cache even right after a fresh load; a null read becomes an empty
            // list, so callers never get null.
            var list = centerCacheService.GetObject<List<HotKey>>(cacheKey);
            if (list == null)
                return new List<HotKey>();
            else
                return list;
        }

        /// <summary>
        /// 查找包含搜索关键词的热搜词，返回其指定搜索值
        /// </summary>
        /// <param name="websiteId"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public static string CheckSpecifySearchValueForSearch(int websiteId, string keyword)
        {
            // A null or empty keyword is returned unchanged.
            if (string.IsNullOrEmpty(keyword))
                return keyword;
            var data = GetHotKeysForRedis(websiteId);
            // Takes the first key in list order where any of the four fields contains the keyword,
            // compared case-sensitively. Example: keyword "dress" matches EnKey "summer dress",
            // and that entry's SpecifySearchValue is returned if set, otherwise its CnKey.
            var hotKey = data.FirstOrDefault(x =>
            {
                if (!string.IsNullOrEmpty(x.CnKey) && x.CnKey.Contains(keyword))
                    return true;
                if (!string.IsNullOrEmpty(x.EnKey) && x.EnKey.Contains(keyword))
                    return true;
                if (!string.IsNullOrEmpty(x.LocalKey) && x.LocalKey.Contains(keyword))
                    return true;
                if (!string.IsNullOrEmpty(x.SpecifySearchValue) && x.SpecifySearchValue.Contains(keyword))
                    return true;
                return false;
            });
            // With no match, the keyword itself stays the search term.
            if (hotKey == null)
                return keyword;
            if (!string.IsNullOrEmpty(hotKey.SpecifySearchValue))
                return hotKey.SpecifySearchValue;
            else
                return hotKey.CnKey;
        }
    }
}
