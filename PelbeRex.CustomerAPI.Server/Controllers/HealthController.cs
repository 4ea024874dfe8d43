/*
 * Exposes an anonymous GET at the route "health" that hands the controller to HealthCheckExecutor
 * and returns its result unchanged.
 */
using System.Web.Http;
using Mellatec.Web.Http;
using Mellatec.Web.Http.HealthCheck;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 健康检测
    /// </summary>
    [RoutePrefix("health")]
    public class HealthController : ApiController
    {
        /// <summary>
        /// 健康检测
        /// </summary>
        /// <returns></returns>
        [Route("")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult Get()
        {
            return HealthCheckExecutor.Execute(this);
        }
    }
}
