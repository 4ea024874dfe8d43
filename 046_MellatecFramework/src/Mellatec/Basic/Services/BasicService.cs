using System.Linq;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;

namespace Mellatec.Basic.Services
{
    /// <summary>
    /// The basic data of the programs, read from the ERP model.
    /// </summary>
    public class BasicService : IBasicService
    {
        /// <summary>
        /// The district with the id, loaded with its city, province, region and country; null
        /// when the id is empty or no district has it.
        /// </summary>
        public District GetDistrict(long? district_id, string language)
        {
            if (!district_id.HasValue)
            {
                return null;
            }
            using (ErpEntities db = new ErpEntities())
            {
                return db.Districts.Include("City.Province.Region.Country").FirstOrDefault(d => d.DistrictId == district_id.Value);
            }
        }
    }
}
