/*
 * Returns the signed-in customer's recommendation code behind the auth filter. GET loads the
 * customer row for the identity's CustomerId and returns its ExposedId as text; POST, PUT and
 * DELETE have empty bodies.
 */
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Security;
using Mellatec.Trace;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 会员推荐 Api 类
    /// </summary>
    [WebApiAuthFilter]
    public class RecommendController : MellatecApiController
    {

        // GET api/<controller>
        /// <summary>
        /// 获取推荐码
        /// </summary>
        /// <returns></returns>
        public string Get()
        {
            MellatecIdentity identity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
            using (ErpEntities erp = new ErpEntities())
            {
                var customer = erp.Customers.FirstOrDefault(o => o.CustomerId == identity.CustomerId);
                if (customer != null)
                {
                    // The long becomes its decimal text, so 100234 returns "100234". An unknown
                    // customer falls through to an empty string rather than an error.
                    long s = customer.ExposedId;
                    return s.ToString();
                }
            }
            return "";
        }

        // POST api/<controller>
        public void Post([FromBody]string value)
        {
        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
