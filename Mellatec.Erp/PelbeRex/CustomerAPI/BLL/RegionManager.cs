/*
 * Returns all regions of one country as a list of id, name and unique id, read straight from the
 * database.
 */
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    public class RegionManager
    {
        /// <summary>
        /// 获取区域，省市区,时间段
        /// </summary>
        /// <param name="CountryId"></param>
        /// <returns></returns>
        public static RegionResponse GetRegions(long CountryId)
        {
           
            RegionResponse result= new RegionResponse();
            List<Mellatec.Api.Domain.Region> regionList = new List<Mellatec.Api.Domain.Region>(); ;
            using (var db = new ErpEntities())
            {
                // Only the three fields are projected, and a country with no regions gives an
                // empty list rather than null.
                regionList = db.Regions.Where(a=>a.CountryId==CountryId).Select(a => new Mellatec.Api.Domain.Region() { RegionId =a.RegionId, RegionName=a.RegionName,UniqueId=a.UniqueId }).ToList();
            }
        
            result.regionList = regionList;
            return result;
        }
    }
}
