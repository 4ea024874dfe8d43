/*
 * Answers every GET with an empty string, whatever the url parameter holds.
 */
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 拼多多订单返利
    /// </summary>
    public class PddRebateController : MellatecApiController
    {
        // GET api/<controller>
        public string Get(string url)
        {
            return "";
        }
    }
}
