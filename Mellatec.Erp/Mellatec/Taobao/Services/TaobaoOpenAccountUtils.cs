/*
 * Loads the Taobao open-platform accounts from the database, links each one to its master account
 * and its scope rows, and keeps the list in the central cache under one key. Lookups by account id
 * or by scope read the cached list and return the first match, or null. On a cache miss the whole
 * list is loaded and written back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Taobao.Services;

    /// <summary>
    /// Holds one account row; MasterAccount and Scopes are filled in after loading, and
    /// IsMasterAccount is true when MasterAccountId is null or equal to AccountId.
    /// </summary>
    public class TaobaoOpenAccountModel
    {
        /// <summary>
        /// 账号id
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// 开放平台1688ID
        /// </summary>
        public Guid Open1688Id { get; set; }
        /// <summary>
        /// 应用Key
        /// </summary>
        public string? AppKey { get; set; }
        /// <summary>
        /// 应用秘钥
        /// </summary>

        public string? AppSecret { get; set; }
        /// <summary>
        /// 是否国际站API 
        /// </summary>
        public bool IsOverseasInterface { get; set; }
        /// <summary>
        /// 访问令牌
        /// </summary>
        public string? Token { get; set; }
        /// <summary>
        /// 刷新令牌
        /// </summary>
        public string? RefreshToken { get; set; }
        /// <summary>
        /// 父账号ID
        /// </summary>

        public long? MasterAccountId { get; set; }

        /// <summary>
        /// 父账户
        /// </summary>
        public TaobaoOpenAccountModel? MasterAccount { get; set; }

        /// <summary>
        /// 是否主账号
        /// </summary>
        public bool IsMasterAccount => MasterAccountId == null || MasterAccountId == AccountId;
        /// <summary>
        /// 账号类型ID
        /// </summary>
        public byte AccountTypeId { get; set; }

        /// <summary>
        /// 账户权限
        /// </summary>
        public List<AccountScope> Scopes { get; set; } = new List<AccountScope>();


}
/// <summary>
/// One scope grant, joined to its account by AccountId.
/// </summary>
public class AccountScope
{
    /// <summary>
    /// 获取或设置账户ID
    /// 用于唯一标识账户的长整型值
    /// </summary>
    public long AccountId { get; set; }

    /// <summary>
    /// 获取或设置授权范围
    /// 表示账户被授权的访问或操作范围类型
    /// </summary>
    public ScopeType Scope { get; set; }
}


/// <summary>
/// 淘宝开放平台账户工具类
/// </summary>
public class TaobaoOpenAccountUtils
{
    /// <summary>
    /// 根据账户ID获取淘宝开放平台账户信息
    /// </summary>
    /// <param name="accountId">账户ID</param>
    /// <returns>返回匹配的淘宝开放平台账户模型，如未找到则返回null</returns>
    public static TaobaoOpenAccountModel? GetAccountForId(long accountId)
    {
        var accounts = GetAccountForCache();
        return accounts.FirstOrDefault(p => p.AccountId == accountId);
    }

    /// <summary>
    /// 根据范围类型获取淘宝开放平台账户信息
    /// </summary>
    /// <param name="scope">账户范围类型</param>
    /// <returns>返回匹配的淘宝开放平台账户模型，如未找到则返回null</returns>
    public static TaobaoOpenAccountModel? GetAccountForScope(ScopeType scope)
    {
        var accounts = GetAccountForCache();
        // When several accounts hold the scope, the first in cached order wins; one account may
        // hold several scopes.
        return accounts.FirstOrDefault(p => p.Scopes.Any(s => s.Scope == scope));
    }


    /// <summary>
    /// 从数据库加载所有有效的淘宝开放平台账户信息
    /// </summary>
    /// <returns>返回淘宝开放平台账户模型列表</returns>
    private static List<TaobaoOpenAccountModel> LoadAllAccounts()
    {
        // The stored procedure is filtered by the Taobao platform value and is read as three
        // tables: accounts, master accounts and scope rows.
        SqlParameter[] parms = {
            new SqlParameter("@MallId", (int)OrderPlatform.Taobao)
        };
        var c = DB.GetDataSet(DB.DataBase.Data, "GetAliAccounts", parms);
        // Only the first table is checked; a missing or empty result gives an empty list, which
        // GetAccountForCache then stores.
        if (c == null || c.Tables.Count == 0 || c.Tables[0].Rows.Count == 0)
        {
            return new List<TaobaoOpenAccountModel>();
        }
        var accounts = c.Tables[0].ToEntityList<TaobaoOpenAccountModel>();
        // Tables 1 and 2 are read by index, so the procedure must return them whenever table 0 has
        // rows.
        var masterlist = c.Tables[1].ToEntityList<TaobaoOpenAccountModel>();
        var scopes = c.Tables[2].ToEntityList<AccountScope>();
        accounts.ForEach(p =>
        {
            // An account whose master is not found gets a null MasterAccount.
            p.MasterAccount = masterlist.FirstOrDefault(m => m.AccountId == p.MasterAccountId);
            p.Scopes = scopes.Where(s => s.AccountId == p.AccountId).ToList();
        });
        return accounts;
    }
    /// <summary>
    /// 获取淘宝开放平台账户列表(从缓存获取，若缓存不存在则刷新)
    /// </summary>
    /// <returns>账户列表</returns>
    private static List<TaobaoOpenAccountModel> GetAccountForCache()
    {
        var cacheKey = $"TaoAccounts";
        var cacheservice = Kernel.GetService<ICenterCacheService>();
        var accounts = Kernel.GetService<ICenterCacheService>().GetObject<List<TaobaoOpenAccountModel>>(cacheKey);
        // Only a null from the cache triggers a database load, so a cached empty list keeps every
        // lookup returning null until that entry is replaced.
        if (accounts == null)
        {
            accounts = LoadAllAccounts();
            cacheservice.SetObject(cacheKey, accounts);
        }
        return accounts;
    }
}
