using System.Collections.Generic;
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

        /// <summary>
        /// The countries that are not deleted. Their names are the model's (CountryName).
        /// </summary>
        public List<Country> GetCountries(string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Countries.Where(c => c.DeletionStateCode == 0).ToList();
            }
        }

        /// <summary>
        /// The logistics companies that serve a region of the country (Logistics2Region), not
        /// deleted, in their sort order, named in the language (CN: CnName, EN: EnName, else
        /// CompanyName).
        /// </summary>
        public List<Mellatec.Api.Domain.Company> GetLogisticsCompanies(string country_code, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var companies = db.Companies
                    .Where(c => c.DeletionStateCode == 0 && c.Logistics2Region.Any(l => l.Region.Country.CountryCode == country_code))
                    .OrderBy(c => c.SortOrder)
                    .ToList();
                return companies.Select(c => new Mellatec.Api.Domain.Company
                {
                    CompanyId = c.CompanyId,
                    CompanyName = language == "CN" && !string.IsNullOrEmpty(c.CnName) ? c.CnName
                        : language == "EN" && !string.IsNullOrEmpty(c.EnName) ? c.EnName
                        : c.CompanyName,
                    CompanyIcon = c.Icon
                }).ToList();
            }
        }
    }
}
