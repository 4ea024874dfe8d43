using System.Linq;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The provinces, as RegionManager and CityManager answer the levels above and below.
    /// </summary>
    public class ProvinceManager
    {
        /// <summary>
        /// The provinces of a region.
        /// </summary>
        public static ProvinceResponse GetProvinces(long regionId)
        {
            using (var db = new ErpEntities())
            {
                return new ProvinceResponse
                {
                    provinceList = db.Provinces.Where(a => a.RegionId == regionId).Select(a => new Mellatec.Api.Domain.ProvinceInfo() { ProvinceId = a.ProvinceId, RegionId = a.RegionId, ProvinceName = a.ProvinceName, UniqueId = a.UniqueId }).ToList()
                };
            }
        }

        /// <summary>
        /// The provinces of all of China's regions (country code CN).
        /// </summary>
        public static ProvinceResponse GetChineseProvince()
        {
            using (var db = new ErpEntities())
            {
                var regionIds = db.Regions.Where(r => db.Countries.Any(c => c.CountryId == r.CountryId && c.CountryCode == "CN")).Select(r => r.RegionId);
                return new ProvinceResponse
                {
                    provinceList = db.Provinces.Where(a => regionIds.Contains(a.RegionId)).Select(a => new Mellatec.Api.Domain.ProvinceInfo() { ProvinceId = a.ProvinceId, RegionId = a.RegionId, ProvinceName = a.ProvinceName, UniqueId = a.UniqueId }).ToList()
                };
            }
        }
    }
}
