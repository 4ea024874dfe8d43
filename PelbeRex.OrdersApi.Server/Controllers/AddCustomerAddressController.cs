/*
 * Web API controller with the default template actions under api/AddCustomerAddress; it derives
 * from plain ApiController and carries no auth filter or sign check, unlike most controllers here.
 */
using PelbeRex.OrdersApi.Server.Comm;
using PelbeRex.OrdersApi.Core;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http; 
using Mellatec.Api;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Request.Orders;
using Mellatec.Api.Request.Package;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Response.Orders;
using Mellatec.Api.Response.Packages;
using Mellatec.Entitys;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;

namespace PelbeRex.OrdersApi.Server.Controllers
{
    /// <summary>
    /// 客户新建地址
    /// </summary>
    public class AddCustomerAddressController : ApiController
    {
        // GET api/<controller>
        public IEnumerable<string> Get()
        {
            // Every call returns the same two literal strings, and nothing is read from the
            // request or from storage.
            return new string[] { "value1", "value2" };
        }

        // GET api/<controller>/5
        public string Get(int id)
        {
            // The result does not depend on id, so any integer route value gets the same literal.
            return "value";
        }

        // POST api/<controller>
        public void Post([FromBody] CustomerAddressRequest value)
        {
            
        }

        // PUT api/<controller>/5
        public void Put(int id,[FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
