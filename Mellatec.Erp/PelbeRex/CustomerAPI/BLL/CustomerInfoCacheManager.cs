/*
 * Reads a customer's profile through a cache keyed by customer ID and rebuilds it from the
 * customer database on a miss. GetCustomerFullInfo returns a cached non-null object and otherwise
 * falls through to RefreshCustomerInfo. That method runs the stored procedure, maps its first
 * result set to the customer, folds later result sets into binding flags and login records,
 * attaches a generated signature, and writes the result back under the same key. The overloads
 * without a cache parameter, and a null cache argument, get the cache service from Kernel.
 * ClearCustomerInfo drops the entry, and it also runs when the customer is not found.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using Customer = Mellatec.Api.Domain.Customer;

namespace PelbeRex.CustomerAPI.BLL
{
    public static class CustomerInfoCacheManager
    {
        /// <summary>
        /// 获取客户资料缓存的Key
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>返回缓存使用的key</returns>
        public static string GetCacheKey(long customerId)
        {
            // The key embeds only the ID, so 42 gives CustomerBasicInfo:42; every method here that
            // reads, writes or clears an entry builds it through this method so they all hit the
            // same entry.
            return string.Format("CustomerBasicInfo:{0}", customerId);
        }

        /// <summary>
        /// 先从缓存中获取客户账户信息，获取失败则调用刷新客户账户资料方法，然后返回用户资料。
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>返回用户资料</returns>
        public static Customer GetCustomerFullInfo(long customerId)
        {
            var cacheService = Kernel.GetService<ICenterCacheService>();
            var key = GetCacheKey(customerId);
            if (cacheService.Contains(key))
            {
                var customer = cacheService.GetObject<Customer>(key);
                if (customer != null)
                {
                    return customer;
                }
                else
                {
                    // A key that exists but yields null is removed before the reload, so the
                    // refreshed object takes its place.
                    cacheService.Remove(key);
                }
            }
            return RefreshCustomerInfo(cacheService, customerId);
        }

        /// <summary>
        /// 刷新客户账户资料方法（内部调用）：调用存储过程GetCustomerBasicInfo获取客户信息，将数据缓存,并返回客户信息
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>返回用户资料</returns>
        public static Customer RefreshCustomerInfo(long customerId)
        {
            return RefreshCustomerInfo(Kernel.GetService<ICenterCacheService>(), customerId);
        }

        /// <summary>
        /// 刷新客户账户资料方法（内部调用）：调用存储过程GetCustomerBasicInfo获取客户信息，将数据缓存,并返回客户信息
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>返回用户资料</returns>
        public static Customer RefreshCustomerInfo(ICenterCacheService cacheService, long customerId)
        {
            if (cacheService == null)
            {
                cacheService = Kernel.GetService<ICenterCacheService>();
            }
            SqlParameter param = new SqlParameter("@CustomerId", customerId);
            var ds = DB.GetDataSet(DB.DataBase.CustomerDB, "dbo.GetCustomerBasicInfo", param);
            var dt = ds.Tables[0];
            // No row means no such customer: the cache entry is cleared first so later reads
            // cannot return stale data, then the lookup fails with CustomerNotExists.
            if (dt == null || dt.Rows.Count == 0)
            {
                ClearCustomerInfo(cacheService, customerId);

                throw new MellatecException(500, (int)ServiceCodes.PelbeRex_CustomerAPI.CustomerNotExists, (short)DB.DataBase.CustomerDB, "CN");
            }
            var customer = dt.ToEntity<Customer>();
            // The second and third result sets are optional, and each is read only when the
            // procedure returned it.
            if (ds.Tables.Count > 1)
            {
                var loginbings = ds.Tables[1];
                if (loginbings != null && loginbings.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in loginbings.Rows)
                    {
                        // Each row can set one flag to true, and rows with other login types are
                        // ignored; no flag is set back to false here.
                        var loginType = Convert.ToByte(row["LoginType"]);
                        if (loginType == (byte)LoginType.Wechat)
                        {
                            customer.WeChatBinding = true;
                        }
                        if (loginType == (byte)LoginType.FB)
                        {
                            customer.FBBinding = true;
                        }
                        if (loginType == (byte)LoginType.Google)
                        {
                            customer.GoogleBinding = true;
                        }
                    }
                }
            }
            //获取用户的票据
            var tLSSigAPI = new TLSSigAPIv2();
            // The lifetime argument is 60*60*24*180 = 15,552,000 seconds, and the signature is
            // regenerated from CustomerCode on every refresh.
            customer.Usersig = tLSSigAPI.genUserSig(customer.CustomerCode, 60 * 60 * 24 * 180);//180天有限期

            if (ds.Tables.Count > 2)
            {
                customer.LoginSecurityRecords = ds.Tables[2].ToList<LoginSecurityRecord>();
            }
            var key = GetCacheKey(customerId);
            // An existing entry is removed before SetObject, so the cache holds only the freshly
            // built object.
            if (cacheService.Contains(key))
            {
                cacheService.Remove(key);
            }
            cacheService.SetObject<Customer>(key, customer);
            return customer;
        }

        /// <summary>
        /// 缓存用户账户信息。
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns>返回用户资料</returns>
        public static Customer InitCustomerInRedis(ICenterCacheService cacheService, long customerId)
        {
            return RefreshCustomerInfo(cacheService, customerId);
        }

        /// <summary>
        /// 清除客户账户资料缓存
        /// </summary>
        /// <param name="customerId">客户ID</param>
        public static void ClearCustomerInfo(long customerId)
        {
            ClearCustomerInfo(Kernel.GetService<ICenterCacheService>(), customerId);
        }

        /// <summary>
        /// 清除客户账户资料缓存
        /// </summary>
        /// <param name="customerId">客户ID</param>
        public static void ClearCustomerInfo(ICenterCacheService cacheService, long customerId)
        {
            if (cacheService == null)
            {
                cacheService = Kernel.GetService<ICenterCacheService>();
            }
            var key = GetCacheKey(customerId);
            if (cacheService.Contains(key))
            {
                cacheService.Remove(key);
            }
        }
    }
}
