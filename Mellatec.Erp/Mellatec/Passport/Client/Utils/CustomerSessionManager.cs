using System;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Passport.Client.Utils
{
    /// <summary>
    /// A customer's session in the center cache: the session key is kept as live in the application
    /// ("passport:customer:{application}:{session key}") for a day.
    /// </summary>
    public class CustomerSessionManager
    {
        private readonly ICenterCacheService _cache = Kernel.GetService<ICenterCacheService>();

        public void SetCache(Guid applicationId, Guid sessionKey)
        {
            _cache.SetObject("passport:customer:" + applicationId + ":" + sessionKey, sessionKey, DateTime.Now.AddDays(1));
        }
    }
}
