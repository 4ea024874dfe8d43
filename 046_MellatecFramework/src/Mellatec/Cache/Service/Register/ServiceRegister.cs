using Mellatec.Server.Services.Contracts;

namespace Mellatec.Cache.Service.Register
{
    /// <summary>
    /// Registers the cache services.
    /// </summary>
    public class ServiceRegister
    {
        public static void Do()
        {
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
        }
    }
}
