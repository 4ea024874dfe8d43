/*
 * Translates seller tag codes into display names. The constructor fills a static tag dictionary
 * from the central cache, falling back to a database query whose result it caches for a month.
 * GetInstance hands out one shared instance, and TagConvert joins caller tags against that
 * dictionary to add a localized name and remark and to sort them.
 */
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.GrabGoods.Services
{
    public class SellerTagsUtils
    {
        /// <summary>
        /// Shared by every instance and replaced each time the constructor runs; TagConvert reads
        /// it.
        /// </summary>
        private static List<TagBaseDictionary> TagBases;

        private static volatile SellerTagsUtils _instance = null;

        public SellerTagsUtils(string uniqueId)
        {
            string TagKey = "AllSellerTags";
            ICenterCacheService _cenCachService = Kernel.GetService<ICenterCacheService>();

            TagBases = _cenCachService.GetObject<List<TagBaseDictionary>>(TagKey);
            if (TagBases == null)
            {
                TagBases = DB.GetData(@"SELECT Value,EnName,CnName,KhName,DataIndex,Remark FROM dic.Base_Dictionary WHERE type=2", DB.DataBase.ErpTrans).ToList<TagBaseDictionary>();
                _cenCachService.SetObject(TagKey, TagBases, DateTime.Now.AddMonths(1));
            }
        }

        public static SellerTagsUtils GetInstance(string uniqueId)
        {
            if (_instance == null)
            {
                _instance = new SellerTagsUtils(uniqueId);
            }
            return _instance;
        }


        public List<SellerTag> TagConvert(List<SellerTag> tags, string language)
        {
            // Inner join on Value, so input tags with no dictionary entry are dropped, and a value
            // that appears twice on either side yields one result per pair. Rows with higher
            // IsShop come first, then rows by DataIndex. Language is matched case-insensitively:
            // "kh" picks KhName, "en" picks EnName, and anything else picks CnName.
            return TagBases.Join(tags, a => a.Value, ts => ts.Value, (a, ts) => new { a, ts })
                           .OrderByDescending(a => a.ts.IsShop)
                           .ThenBy(a => a.a.DataIndex)
                           .Select(a => new SellerTag
                           {
                               Value = a.ts.Value,
                               LanguageName = language.ToUpper() == "KH" ? a.a.KhName : (language.ToUpper() == "EN" ? a.a.EnName : a.a.CnName),
                               Parameters = a.ts.Parameters,
                               Remark = a.a.Remark,
                               IsShop = a.ts.IsShop
                           }).ToList();
        }



        private class TagBaseDictionary
        {
            public byte Value { get; set; }
            public string EnName { get; set; }
            public string CnName { get; set; }
            public string KhName { get; set; }
            public string Remark { get; set; }
            public int DataIndex { get; set; }
        }
    }
}
