/*
 * Exposes an anonymous GET at /health whose result comes entirely from
 * HealthCheckExecutor.Execute.
 */
using System.Web.Http;
using Mellatec.Web.Http.HealthCheck;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    [RoutePrefix("health")]
    public class HealthController : ApiController
    {
        [Route("")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult Get()
        {
            return HealthCheckExecutor.Execute(this);
        }
    }
}
