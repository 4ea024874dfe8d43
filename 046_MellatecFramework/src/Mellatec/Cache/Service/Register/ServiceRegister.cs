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
    /// customers' logins are kept in the cache (appSetting "BasicSettings:UserIsRedis", false by default).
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
        }
    }
}
