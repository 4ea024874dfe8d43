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

        /// <summary>
        /// The latest rate (ExchangeRateDetails, by CreatedOn) of the master that is not deleted for the level,
        /// the direction and the two currencies (Currencies.Code); CustomerRate is Rate where the detail has
        /// none. A currency to itself is one. No such rate throws.
        /// </summary>
        public Mellatec.Api.Domain.ExchangeRate GetExchangeRate(Mellatec.Api.Enums.ExchangeRateLevels level, Mellatec.Api.Enums.ExchangeDirections direction, string from_currency, string to_currency, string language)
        {
            if (from_currency == to_currency)
            {
                return new Mellatec.Api.Domain.ExchangeRate { Rate = decimal.One, CustomerRate = decimal.One };
            }
            byte levelId = (byte)level;
            byte directionId = (byte)direction;
            using (ErpEntities db = new ErpEntities())
            {
                var detail = (from m in db.ExchangeRateMasters
                              join f in db.Currencies on m.BaCurrencyId equals f.CurrencyId
                              join t in db.Currencies on m.ToCurrencyId equals t.CurrencyId
                              from d in m.ExchangeRateDetails
                              where m.ExchangeRateLevelId == levelId && m.ExchangeDirectonId == directionId && m.DeletionStateCode == 0
                                    && f.Code == from_currency && t.Code == to_currency
                              orderby d.CreatedOn descending
                              select d).FirstOrDefault();
                if (detail == null)
                {
                    throw new MellatecException("No exchange rate from " + from_currency + " to " + to_currency + " (level " + level + ", direction " + direction + ").");
                }
                return new Mellatec.Api.Domain.ExchangeRate { Rate = detail.Rate, CustomerRate = detail.CustomerRate ?? detail.Rate };
            }
        }

        /// <summary>
        /// The rate (level Shop, direction ToDestination) from RMB to the web site's default
        /// currency (FrontWebsites.DefaultCurrencyCode); an unknown web site throws. The customer
        /// does not change the rate.
        /// </summary>
        public BaseRate GetBaseRate(int typeId, int websiteId)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.BaseRates.FirstOrDefault(r => r.TypeId == typeId && r.WebsiteId == websiteId && r.DeletionStateCode == 0);
            }
        }

        public Mellatec.Api.Domain.CustomerRankFee GetCustomerRankFee(long customerId)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var rank = (from c in db.Customers
                            join r in db.CustomerRanks on c.RankId equals r.RankId
                            where c.CustomerId == customerId
                            select r).FirstOrDefault();
                if (rank == null)
                {
                    throw new MellatecException("No rank for customer " + customerId + ".");
                }
                return new Mellatec.Api.Domain.CustomerRankFee { ShopRate = rank.ShopRate ?? 0, OutShopRate = rank.OutShopRate ?? 0 };
            }
        }

        /// <summary>
        /// The price of the live band whose StartAmount (inclusive) and EndAmount (exclusive) hold the volume; 0 when none does.
        /// </summary>
        public decimal GetBoxCost(decimal volume)
        {
            var rows = DB.GetData("SELECT Price FROM dbo.BoxCostConfigures WHERE ISNULL(DeletionStateCode, 0) = 0 AND StartAmount <= @Volume AND EndAmount > @Volume ORDER BY StartAmount DESC",
                DB.DataBase.Erp, new System.Data.SqlClient.SqlParameter("@Volume", volume)).Rows;
            return rows.Count == 0 || rows[0]["Price"] is System.DBNull ? 0 : System.Convert.ToDecimal(rows[0]["Price"]);
        }

        public Mellatec.Api.Domain.ExchangeRate GetExchangeRate(long? customerId, int website_id)
        {
            string currency;
            using (ErpEntities db = new ErpEntities())
            {
                var website = db.FrontWebsites.FirstOrDefault(w => w.WebsiteId == website_id);
                if (website == null)
                {
                    throw new MellatecException("No web site " + website_id + ".");
                }
                currency = website.DefaultCurrencyCode;
            }
            return GetExchangeRate(Mellatec.Api.Enums.ExchangeRateLevels.Shop, Mellatec.Api.Enums.ExchangeDirections.ToDestination, "RMB", currency, "CN");
        }

        /// <summary>
        /// The logistics company, not deleted, whose CompanyName, CnName, EnName or AbbreviationName
        /// is the name (trimmed), else the one with a CompanyAlias row of that name. None throws,
        /// naming the system that asked and the country.
        /// </summary>
        public Mellatec.Api.Domain.Company GetLogisticCompanyBySynSystem(string company_name, string country_code, string sync_system)
        {
            string name = (company_name ?? string.Empty).Trim();
            using (ErpEntities db = new ErpEntities())
            {
                var company = db.Companies.Where(c => c.DeletionStateCode == 0)
                                  .FirstOrDefault(c => c.CompanyName == name || c.CnName == name || c.EnName == name || c.AbbreviationName == name)
                              ?? db.Companies.Where(c => c.DeletionStateCode == 0)
                                  .FirstOrDefault(c => c.CompanyAlias.Any(a => a.CompanyAlias == name));
                if (company == null)
                {
                    throw new MellatecException(sync_system + ": no logistics company named " + name + " (" + country_code + ").");
                }
                return new Mellatec.Api.Domain.Company
                {
                    CompanyId = company.CompanyId,
                    CompanyName = company.CompanyName,
                    CompanyIcon = company.Icon
                };
            }
        }

        /// <summary>
        /// The currencies that are not deleted (Currencies), named in the language (EN: EnName,
        /// else CnName).
        /// </summary>
        public List<Mellatec.Api.Domain.Currency> GetCurrencies(string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Currencies.Where(c => c.DeletionStateCode == 0).OrderBy(c => c.CurrencyId).ToList()
                    .Select(c => new Mellatec.Api.Domain.Currency
                    {
                        Code = c.Code,
                        Name = IsEnglish(language) && !string.IsNullOrEmpty(c.EnName) ? c.EnName : c.CnName
                    }).ToList();
            }
        }

        private static bool IsEnglish(string language)
        {
            return (language ?? string.Empty).StartsWith("EN", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The regions of the country (Countries.CountryCode) that are not deleted. As with the
        /// countries, the names are the model's.
        /// </summary>
        public List<Region> GetRegions(string country_code, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Regions.Where(r => r.DeletionStateCode == 0 && r.Country.CountryCode == country_code).OrderBy(r => r.RegionId).ToList();
            }
        }

        public List<Province> GetProvince(long region_id, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Provinces.Where(p => p.DeletionStateCode == 0 && p.RegionId == region_id).OrderBy(p => p.ProvinceId).ToList();
            }
        }

        public List<City> GetCities(long province_id, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Cities.Where(c => c.DeletionStateCode == 0 && c.ProvinceId == province_id).OrderBy(c => c.CityId).ToList();
            }
        }

        public List<District> GetDistricts(long city_id, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Districts.Where(d => d.DeletionStateCode == 0 && d.CityId == city_id).OrderBy(d => d.DistrictId).ToList();
            }
        }

        /// <summary>
        /// The companies of the kind (Company2CompanyTypes) with a place they serve (Logistics2Region)
        /// in the country and, where given, in the region, province, city and district; not deleted,
        /// in their sort order, named as GetLogisticsCompanies names them.
        /// </summary>
        public List<Mellatec.Api.Domain.Company> GetCompanies(Mellatec.Api.Enums.CompanyTypes company_type, long country_id, long? region_id = null, long? province_id = null, long? city_id = null, long? district_id = null, string language = null)
        {
            byte typeId = (byte)company_type;
            using (ErpEntities db = new ErpEntities())
            {
                var companies = db.Companies
                    .Where(c => c.DeletionStateCode == 0 && c.Company2CompanyTypes.Any(t => t.TypeId == typeId)
                        && c.Logistics2Region.Any(l => l.DeletionStateCode == 0 && l.CountryId == country_id
                            && (region_id == null || l.RegionId == region_id) && (province_id == null || l.ProvinceId == province_id)
                            && (city_id == null || l.CityId == city_id) && (district_id == null || l.DistrictId == district_id)))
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

        /// <summary>
        /// The passport's warehouses of the country (Warehouses.CountryCode) that are not deleted nor for
        /// tests, in their sort order, named in the language (KH: WarehouseKhName, EN: WarehouseEnName,
        /// else WareHouseName).
        /// </summary>
        public List<Mellatec.Api.Domain.Warehouse> GetWarehouses(string country_code, string language)
        {
            using (Mellatec.Data.Passport.SqlClient.PassportEntities db = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                var warehouses = db.Warehouses.Where(w => w.CountryCode == country_code && w.DeletionStateCode == 0 && !w.IsForTest)
                    .OrderBy(w => w.SortOrder).ToList();
                return warehouses.Select(w => new Mellatec.Api.Domain.Warehouse
                {
                    WarehouseId = w.WarehouseId,
                    WarehouseName = language == "KH" && !string.IsNullOrEmpty(w.WarehouseKhName) ? w.WarehouseKhName
                        : language == "EN" && !string.IsNullOrEmpty(w.WarehouseEnName) ? w.WarehouseEnName
                        : w.WareHouseName,
                    WarehouseEnName = w.WarehouseEnName,
                    WarehouseKhName = w.WarehouseKhName,
                    WarehouseCode = w.WareHouseCode,
                    WebsiteId = w.WebsiteId,
                    UniqueId = w.UniqueId,
                    SortOrder = w.SortOrder,
                    IsNative = w.IsNative,
                    IsAbroad = w.IsAbroad,
                    IsForTest = w.IsForTest,
                    Address = w.Address,
                    Postalcode = w.Postalcode,
                    Tel = w.Tel,
                    Mobile = w.Mobile,
                    DistrictId = w.DistrictId,
                    DistrictName = w.DistrictName,
                    CityName = w.CityName,
                    ProvinceName = w.ProvinceName,
                    RegionName = w.RegionName,
                    CountryName = w.CountryName
                }).ToList();
            }
        }

        public string GetSysCfg(string name)
        {
            return System.Configuration.ConfigurationManager.AppSettings[name];
        }

        public IPersonaldataService GetIPersonaldataService()
        {
            return new PersonaldataService();
        }
    }
}
