/*
 * Declares a controller without an auth filter. Its parameterless Get returns fixed strings, and
 * its POST, PUT and DELETE actions do nothing.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;
using Mellatec.Framework;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 访客接口（无需登录）
    /// </summary>
    public class VisitorNoAuthFilterController : MellatecApiController
    {
        #region 废弃
        // GET api/VisitorNoAuthFilter
        public IEnumerable<string> Get()
        {
            // Returns the same two fixed strings on every call and reads no data.
            return new string[] { "value1", "value2" };
        }
        #endregion



        #region poat方法
        // POST api/VisitorNoAuthFilter
        public void Post([FromBody]string value)
        {
        }

        // PUT api/VisitorNoAuthFilter/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/VisitorNoAuthFilter/5
        public void Delete(int id)
        {
        }
        #endregion


    }
}
