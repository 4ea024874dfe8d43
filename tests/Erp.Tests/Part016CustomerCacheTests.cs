/*
 * Stores a Customer under "CustomerBasicInfo:42" and checks that CustomerInfoCacheManager returns
 * that copy, shown by its CustomerCode, so no other source is needed. It then checks that
 * ClearCustomerInfo removes exactly that key.
 */
using Mellatec;
using Mellatec.Cache.Service;
using Mellatec.Server.Services.Contracts;
using PelbeRex.CustomerAPI.BLL;
using Xunit;

namespace Erp.Tests
{
    public class Part016CustomerCacheTests
    {
        [Fact]
        public void ACachedProfileIsServedFromTheCacheUntilCleared()
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            var cache = Kernel.GetService<ICenterCacheService>();
            var cached = new Mellatec.Api.Domain.Customer { CustomerId = 42, CustomerCode = "C42" };
            cache.SetObject("CustomerBasicInfo:42", cached);

            Assert.Equal("C42", CustomerInfoCacheManager.GetCustomerFullInfo(42).CustomerCode);

            CustomerInfoCacheManager.ClearCustomerInfo(42);
            Assert.False(cache.Contains("CustomerBasicInfo:42"));
        }
    }
}
