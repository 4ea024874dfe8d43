/*
 * Decides whether a customer is blocked from the API. It counts each customer's calls in the
 * central cache and puts repeat callers on a cached blacklist until the next local midnight.
 * CheckAPIBlackList returns true when the customer is blocked, and the threshold and counter
 * lifetime come from the cached APISecurityConfig.
 */
using Mellatec;
using Mellatec.Server.Services.Contracts;
using System;

namespace PelbeRex.GrabGoods.Services.Security
{
    public class APISecurityConfig
    {
        public int MaxNum { get; set; }
        public int IntervalHours { get; set; }
    }

    public class ApiSecurityUtils
    {
        private static readonly string BlackKey = "BlackList";
        private static readonly string SecurityConfigKey = "APISecurityConfig";
        private static readonly string SecurityCustomerKey = "APISecurity:{0}";
         /// <summary>
         /// Each call adds one to the counter. With MaxNum 3, the first call stores 1, the second
         /// stores 2 and the third reaches 3 and blacklists the customer. Without a cached config,
         /// only the blacklist is checked.
         /// </summary>
         public static bool CheckAPIBlackList(long customerid)
        {
            //黑名单
            var _cached = Kernel.GetService<ICenterCacheService>();
            if (_cached.GetList<long>(BlackKey).Contains(customerid))
            {
                return true;
            }
            //customer
            string key = string.Format(SecurityCustomerKey, customerid);
            //config
            var config = _cached.GetObject<APISecurityConfig>(SecurityConfigKey);
            if (config != null)
            {
                if (_cached.Contains(key))
                {
                    //如果已存在，每自增一
                    var newCount = _cached.GetObject<int>(key);
                    newCount++;
                    if (newCount >= config.MaxNum)
                    {
                        var tomorrow = DateTime.Now.Date.AddDays(1);
                        _cached.AddList<long>(BlackKey, customerid, tomorrow);
                        return true;
                    }
                    else
                    {
                        // Every write sets a new expiry, so the counter lives IntervalHours after
                        // the last counted call.
                        _cached.SetObject<int>(key, newCount, DateTime.Now.AddHours(config.IntervalHours));
                    }
                }
                else
                {
                    //设置超时时间为配置的间隔小时数
                    _cached.SetObject<int>(key, 1, DateTime.Now.AddHours(config.IntervalHours));
                }
            }
            return false;
        }
    }
}
