/*
 * Returns the cities of one province as API domain City objects, wrapped in a CityResponse.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;


namespace PelbeRex.CustomerAPI.BLL
{
    public class CityManager
    {
        /// <summary>
        /// 获取城市
        /// </summary>
        public static CityResponse GetCities(
            long provinceId)
        {
            CityResponse response = new CityResponse();
            List<Mellatec.Api.Domain.City> _cityList = new List<Mellatec.Api.Domain.City>();
            using (ErpEntities entities = new ErpEntities())
            {
                // The projection runs inside the query and ToList completes it before the context
                // is disposed. A province with no cities yields an empty list, never null.
                _cityList =  entities.Cities.Where(a=>a.ProvinceId == provinceId).Select(a => new Mellatec.Api.Domain.City()
                {
                    CityId = a.CityId,
                    CityName = a.CityName,
                    ProvinceId = a.ProvinceId,
                    UniqueId = a.UniqueId
                }).ToList();
            }
            response.cityList = _cityList;
            return response;
        }
    }
}
