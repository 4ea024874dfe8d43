/*
 * Exposes the cities of a province through CityManager. The list-all action returns an empty
 * sequence, and the write actions do nothing.
 */
using PelbeRex.CustomerAPI.BLL;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Data.SqlClient;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    public class CityController : MellatecApiController
    {
        // GET api/<controller>
        public IEnumerable<string> Get()
        {

            return Enumerable.Empty<string>();
        }

        // GET api/<controller>/5
        public Mellatec.Api.Response.CityResponse Get(long provinceId)
        {
          // provinceId does not match the {id} route segment, so it binds from the query string.
          // CityManager errors are not caught here and go to the Web API pipeline.
          return    CityManager.GetCities(provinceId);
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
