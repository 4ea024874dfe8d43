using System.Configuration;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Cache.Service.Register
{
    /// <summary>
    /// Registers the cache services: the local cache of the web programs (CacheService) and the
    /// shared cache, on the Redis server; unless it holds them already, it starts
    /// with the basic settings that the shared (Redis) cache holds for the programs: whether the
    /// customers' logins are kept in the cache (appSetting "BasicSettings:UserIsRedis", false by default),
    /// and each site's app preferences, "AppPreferences:{websiteId}:{appType}", whose login-name rule is the
    /// appSetting "AppPreferences:{websiteId}:{appType}:LoginNameRegex".
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ICacheService, CacheService>();
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            Kernel.AddService<INosqlService, CenterCacheService>();
            ICenterCacheService cache = Kernel.GetService<ICenterCacheService>();
            if (!cache.Contains("BasicSettings"))
            {
                cache.SetObject("BasicSettings", new RedisBasicSettings
                {
                    UserIsRedis = ConfigurationManager.AppSettings["BasicSettings:UserIsRedis"] == "true"
                });
            }
            const string loginNameRegex = ":LoginNameRegex";
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                if (key.StartsWith("AppPreferences:") && key.EndsWith(loginNameRegex))
                {
                    cache.SetObject(key.Substring(0, key.Length - loginNameRegex.Length),
                        new Mellatec.Api.Response.Basic.AppConfigResponse { LoginNameRegex = ConfigurationManager.AppSettings[key] });
                }
            }
        }
    }
}
