/*
 * Answers GET api/test with the User object that the central cache holds under the given session
 * key, serialized as JSON text, for requests that pass WebApiAuthFilter.
 */
using Mellatec.Server.Services.Contracts;
using System.Web.Http;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response.CRM;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class TestController : ApiController
    {
        // GET api/test
        public string Get(string session)
        {
            ICenterCacheService cacheDbService = Mellatec.Kernel.GetService<ICenterCacheService>();
            // The session string is used directly as the cache key, with no other lookup between
            // it and the stored user.
            var user = cacheDbService.GetObject<Mellatec.Framework.Entities.User>(session);
            var result =  Newtonsoft.Json.JsonConvert.SerializeObject(user);

            return result;
        }
    }
}
