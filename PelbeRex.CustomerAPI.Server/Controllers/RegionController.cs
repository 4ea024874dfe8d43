/*
 * Public region lookups. GET with countryId delegates to the static RegionManager.GetRegions, the
 * parameterless GET returns two fixed strings, and POST, PUT and DELETE do nothing.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using PelbeRex.CustomerAPI.BLL;
using Mellatec.Messages;
using Mellatec.Web.Http.Filters;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 区域接口
    /// </summary>
    public class RegionController : MellatecApiController
    {

        // GET api/<controller>
        public IEnumerable<string> Get()
        {
            return new string[] { "value1", "value2" };
        }

        /// <summary>
        /// 根据省份Id获取区县列表
        /// </summary>
        /// <param name="countryId"></param>
        /// <returns></returns>
        public RegionResponse Get(long countryId)
        {
            // countryId is passed unchanged to GetRegions; no range or existence check happens
            // here.
            return RegionManager.GetRegions(countryId);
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
