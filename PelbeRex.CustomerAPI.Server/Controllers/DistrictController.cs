/*
 * Looks up the districts of a city through DistrictManager. The class carries no WebApiAuthFilter
 * attribute and no signature check, and its other actions return fixed values or do nothing.
 */
using PelbeRex.CustomerAPI.BLL;
using System.Collections.Generic;
using System.Web.Http;
using Mellatec.Api.Response;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{
    /// <summary>
    /// 地市查询
    /// </summary>
    public class DistrictController : MellatecApiController
    {
        public IEnumerable<string> Get()
        {
            // Returns a fixed list and reads no data.
            return new string[] { "value1", "value2" };
        }

        /// <summary>
        /// 获取市里的区
        /// </summary>
        /// <param name="cityId">市id</param>
        public DistrictsResponse Get(long cityId)
        {
            // cityId is passed on unchecked; the response comes straight from DistrictManager.
            return DistrictManager.GetDistricts( cityId);
        }

        public void Post([FromBody]string value)
        {
        }

        public void Put(int id, [FromBody]string value)
        {
        }

        public void Delete(int id)
        {
        }

    }
}
