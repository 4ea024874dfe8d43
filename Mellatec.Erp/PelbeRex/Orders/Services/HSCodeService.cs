/*
 * Supplies HS code records and cleans free text against keyword filter rules. GetAllHSCodeInfos
 * reads the list from the shared center cache. On a miss it loads non-deleted records joined to
 * their unit names and stores them back. CleanDescription routes to CleanKeyword, which loads
 * filter rows from the basic data database, keeps those for the requested field type and applies
 * them to the text one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain.HSCode;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using HSCodeInfo = Mellatec.Api.Domain.HSCode.HSCodeInfo;

namespace PelbeRex.Orders.Services
{
    public class HSCodeService : IHSCodeService
    {
        public List<HSCodeInfo> GetAllHSCodeInfos()
        {
            const string key = "HSCodeInfoList";
            ICenterCacheService cache = Kernel.GetService<ICenterCacheService>();

            List<HSCodeInfo> hscodes = cache.GetObject<List<HSCodeInfo>>(key);
            // A null cached list and an empty cached list both count as a miss, so an empty result
            // is queried again on every call.
            if (hscodes?.Count > 0)
            {
                return hscodes;
            }

            using (var db = new ErpEntities())
            {
                // The inner join drops any record whose DefaultUnit has no matching unit row, so
                // such records never reach the cache.
                hscodes = (from a in db.HSCodeInfos
                           join dic in db.Units on a.DefaultUnit equals dic.ID
                           where a.DeletionStateCode == 0
                           select new HSCodeInfo { Id = a.Id, ParentId = a.ParentId, HSName = a.HSName, HSCode = a.HSCode, IsLeaf = a.IsLeaf, IsSupervise = a.IsSupervise, DefaultUnit = a.DefaultUnit, DefaultUnitName =  dic.CnName }).ToList();
                cache.SetObject(key, hscodes);
            }

            return hscodes;
        }


        /// <summary>
        /// 清除关键词中的敏感词
        /// </summary>
        public string CleanDescription(string description, Guid hsCodeId)
        {
            return CleanKeyword(description, Mellatec.Api.Enums.FieldType.Description, hsCodeId);
        }

        /// <summary>
        /// 清除关键词中的敏感词
        /// </summary>
        /// <param name="fieldType">1品名，2描述</param>
        private string CleanKeyword(string keyword, Mellatec.Api.Enums.FieldType fieldType, Guid? hscodeId)
        {
            // When the HS code has filters linked to it, only those non-deleted filters apply;
            // otherwise every non-deleted filter applies.
            string sql = @"IF EXISTS (SELECT 1 FROM basic.HSCode2Filterings WHERE HSCodeId = @hscodeid)
BEGIN
  SELECT [Keyword],FilterType,FieldType,SpecifyAttributes FROM  basic.HSKeywordFiltering a
 inner JOIN  basic.HSCode2Filterings b ON a.Id = b.FilterId 
 WHERE b.HSCodeId = @hscodeid AND a.DeletedOn IS NULL 
END
ELSE
BEGIN
 SELECT [Keyword],FilterType,FieldType,SpecifyAttributes FROM  basic.HSKeywordFiltering  WHERE DeletedOn IS NULL 
END
 ";

            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@hscodeid", hscodeId)
            };

            var filterings = Mellatec.Data.SqlClient.DB.GetData(sql, Mellatec.Data.SqlClient.DB.DataBase.BasicData, parameters).ToList<HSKeywordFiltering>().Where(x=> x.FieldType == (byte)fieldType).ToList();
            filterings.ForEach(f => {
                // Filters run in row order on text already changed by earlier filters, so one rule
                // can create or remove a match for a later rule. Escape makes each keyword match
                // literally rather than as a pattern.
                if (keyword.Contains(f.Keyword))
                {
                    if (f.FilterType == (int)Mellatec.Api.Enums.KeywordFilterTypes.Replace)
                    {
                        keyword = System.Text.RegularExpressions.Regex.Replace(keyword, System.Text.RegularExpressions.Regex.Escape(f.Keyword), f.SpecifyAttributes);
                    }
                    else
                    {
                        keyword = System.Text.RegularExpressions.Regex.Replace(keyword, System.Text.RegularExpressions.Regex.Escape(f.Keyword), "");
                    }
                }
            });

            if (fieldType == Mellatec.Api.Enums.FieldType.Description)
            {
                // Runs of two or more pipes collapse to one, e.g. "a||b|||c" becomes "a|b|c".
                keyword = System.Text.RegularExpressions.Regex.Replace(keyword, "\\|{2,}", "|");
            }

            return keyword;
        }
    }
}
