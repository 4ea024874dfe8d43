/*
 * Returns the active, non-test finance accounts that have a sign code as a JSON list for
 * client-side lookup. The account list is read from the central cache under a fixed key and loaded
 * from the database only on a cache miss; it is then cached for one day. Each account becomes a
 * BankAccount whose code, name and search fields all hold the sign code, and the list is sorted on
 * that value. Three static helpers turn Chinese text into full pinyin, per-character initials or a
 * single initial, and pass through any character the converter cannot read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Mellatec.Utilities;
using Microsoft.International.Converters.PinYinConverter;


namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    /// <summary>
    /// GetBank 的摘要说明
    /// </summary>
    public class GetBank : IHttpHandler
    {
        private HttpRequest Request
        {
            get { return HttpContext.Current.Request; }
        }

        private HttpResponse Response
        {
            get { return HttpContext.Current.Response; }
        }
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            var bankAccountList = new List<BankAccount>();

            string cacheName = "System_Account_No";
            // Every request shares this key, so accounts changed in the database show up only
            // after the cached entry expires, up to one day after it was stored.
            ICenterCacheService cacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
            var bankList = new List<FinanceAccount>();
            if (cacheService.Contains(cacheName))
            {
                bankList = cacheService.GetObject<List<FinanceAccount>>(cacheName);
            }
            else
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    // Only rows that are not deleted, are active, are not test accounts and have a
                    // non-empty sign code are kept and cached.
                    bankList = erp.FinanceAccounts.Where(p => p.DeletionStateCode == 0 && p.IsActive == true && p.IsTest == false && !string.IsNullOrEmpty(p.SignCode)).ToList();
                    cacheService.SetObject<List<FinanceAccount>>(cacheName, bankList, DateTime.Now.AddDays(1));
                }

            }
            foreach (var b in bankList)
            {
                // Each search field is filled with the raw sign code rather than a pinyin form, so
                // client filtering matches on the sign code itself. Source keeps its default of 0.
                BankAccount b1 = new BankAccount()
                {
                    Id = b.FinanceAccountId.ToString(),
                    Code = b.SignCode,
                    Name = b.SignCode,
                    AllPinYin = b.SignCode,
                    FirstPinYin = b.SignCode,
                    OnePinYin = b.SignCode
                };
                bankAccountList.Add(b1);
            }
            // Since OnePinYin equals SignCode, this orders the accounts by sign code using the
            // default string comparer.
            var orderBankAccount = bankAccountList.OrderBy(a => a.OnePinYin);

            var d = JsonConvert.SerializeObject(orderBankAccount);
            context.Response.Write(d);
            context.Response.End();
        }

        /// <summary>
        /// 获取全拼
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetPinyin(string str)
        {
            string r = string.Empty;
            // Builds the result one character at a time; an empty input returns an empty string.
            foreach (char character in str)
            {
                try
                {
                    string pingyin = "";
                    ChineseChar chineseChar = new ChineseChar(character);
                    // For a character with several readings the second listed reading is used;
                    // otherwise the first.
                    if (chineseChar.PinyinCount > 1 && chineseChar.Pinyins[1] != null)   // 判断是否只有一个拼音   
                        pingyin = chineseChar.Pinyins[1].ToString();
                    else
                        pingyin = chineseChar.Pinyins[0].ToString();

                    // The last character of the reading is dropped, because the converter's
                    // readings end in a tone digit.
                    r += pingyin.Substring(0, pingyin.Length - 1);
                }
                catch
                {
                    // Characters the converter rejects, such as digits or Latin letters, are
                    // copied unchanged.
                    r += character.ToString();
                }

            }
            return r;
        }

        /// <summary>
        /// 获取拼音首字母
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetFirstPinyin(string str)
        {
            string r = string.Empty;
            foreach (char character in str)
            {
                try
                {
                    ChineseChar chineseChar = new ChineseChar(character);
                    // Uses only the first reading, so a character with several readings gives the
                    // initial of that first reading.
                    string t = chineseChar.Pinyins[0].ToString();
                    r += t.Substring(0, 1);

                }
                catch
                {
                    r += character.ToString();
                }
            }


            return r;

        }

        /// <summary>
        /// 获取第一个汉字字母拼音
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetOnePinyin(string str)
        {
            string r = string.Empty;
            int i = 0;
            foreach (char character in str)
            {

                // Only the first character is converted; the counter keeps later characters out,
                // so the result is at most one letter plus any pass-through text.
                if (i < 1)
                {
                    try
                    {
                        ChineseChar chineseChar = new ChineseChar(character);
                        string t = chineseChar.Pinyins[0].ToString();
                        r += t.Substring(0, 1);
                        // If the whole input contains this character anywhere, the result is
                        // replaced by "G", no matter what the first character gave.
                        if (str.Contains('广'))
                        {
                            r = "G";
                        }

                    }
                    catch
                    {
                        r += character.ToString();
                    }
                }
                i++;
            }
            return r;

        }
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
    public class BankAccount
    {
        /// <summary>
        /// 全拼
        /// </summary>
        public string AllPinYin { get; set; }
        /// <summary>
        /// 每个字拼音的第一个字母
        /// </summary>
        public string FirstPinYin { get; set; }
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string OnePinYin { get; set; }
        /// <summary>
        /// Never set by GetBank, so it always serializes as 0 there.
        /// </summary>
        public byte Source { get; set; }
    }
}
