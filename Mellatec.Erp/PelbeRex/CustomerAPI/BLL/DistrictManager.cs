/*
 * Returns the districts of one city as API District objects. The projection happens inside the
 * query, so only those four columns are read, and an unknown city id gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Response;
using Mellatec.Api.Domain;
namespace PelbeRex.CustomerAPI.BLL
{
    public class DistrictManager
    {
        public static  DistrictsResponse GetDistricts(long  cityId)
        {
            var resp = new DistrictsResponse();
            List<Mellatec.Api.Domain.District> diss = new List<Mellatec.Api.Domain.District>();
            using (ErpEntities edm = new ErpEntities())
            {
                // ToList materializes the list before the context is disposed, so the response
                // holds ready objects.
                diss = edm.Districts.Where(a => a.CityId == cityId).Select(a => new Mellatec.Api.Domain.District
                { CityId = a.CityId, DistrictId = a.DistrictId, DistrictName = a.DistrictName, UniqueId = a.UniqueId }).ToList();
            }
            resp.DistrictList = diss;
            return resp;
        }
    }
}
