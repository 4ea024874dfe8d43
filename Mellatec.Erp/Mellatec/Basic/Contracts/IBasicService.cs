using System.Collections.Generic;
using Mellatec.Data.SqlClient;

namespace Mellatec.Basic.Contracts
{
    /// <summary>
    /// The basic data of the programs (places, exchange rates, warehouses ...), of which this holds
    /// what the services built so far ask for.
    /// </summary>
    public interface IBasicService
    {
        /// <summary>
        /// The district with the id, with its city, province, region and country reachable from
        /// it; null when there is none.
        /// </summary>
        District GetDistrict(long? district_id, string language);

        /// <summary>
        /// The countries, named in the language.
        /// </summary>
        List<Country> GetCountries(string language);

        /// <summary>
        /// The logistics companies of the country (its code, e.g. "TH"), named in the language.
        /// </summary>
        List<Mellatec.Api.Domain.Company> GetLogisticsCompanies(string country_code, string language);

        /// <summary>
        /// The rate in force from one currency (its code, e.g. "RMB") to another at the level and in the
        /// direction asked for; one between a currency and itself.
        /// </summary>
        Mellatec.Api.Domain.ExchangeRate GetExchangeRate(Mellatec.Api.Enums.ExchangeRateLevels level, Mellatec.Api.Enums.ExchangeDirections direction, string from_currency, string to_currency, string language);

        /// <summary>
        /// The currencies, each with its code and its name in the language.
        /// </summary>
        List<Mellatec.Api.Domain.Currency> GetCurrencies(string language);

        /// <summary>
        /// The cost of packing an air box of the volume: the price of the box cost band (dbo.BoxCostConfigures) that holds it.
        /// </summary>
        decimal GetBoxCost(decimal volume);

        /// <summary>
        /// The regions of the country (its code, e.g. "TH").
        /// </summary>
        List<Region> GetRegions(string country_code, string language);

        /// <summary>
        /// The provinces of the region.
        /// </summary>
        List<Province> GetProvince(long region_id, string language);

        /// <summary>
        /// The cities of the province.
        /// </summary>
        List<City> GetCities(long province_id, string language);

        /// <summary>
        /// The districts of the city.
        /// </summary>
        List<District> GetDistricts(long city_id, string language);

        /// <summary>
        /// The companies of the kind that serve the country, and where given its region, province,
        /// city and district, named in the language.
        /// </summary>
        List<Mellatec.Api.Domain.Company> GetCompanies(Mellatec.Api.Enums.CompanyTypes company_type, long country_id, long? region_id = null, long? province_id = null, long? city_id = null, long? district_id = null, string language = null);

        /// <summary>
        /// The rate from RMB to the currency of the web site (its default currency) that a customer
        /// of it pays in; the customer may be unknown (null).
        /// </summary>
        Mellatec.Api.Domain.ExchangeRate GetExchangeRate(long? customerId, int website_id);

        /// <summary>The purchase service rates of the customer's rank (0 where the rank sets none).</summary>
        Mellatec.Api.Domain.CustomerRankFee GetCustomerRankFee(long customerId);

        /// <summary>The web site's rate of the type (BaseRates by TypeId, not deleted); null when it has none.</summary>
        BaseRate GetBaseRate(int typeId, int websiteId);

        /// <summary>
        /// The logistics company that a synchronised system (e.g. "同步淘宝订单", the Taobao sync)
        /// names by the name it shows: its name, Chinese or English name, abbreviation or one of its
        /// aliases; the country is the one whose couriers the name is of.
        /// </summary>
        Mellatec.Api.Domain.Company GetLogisticCompanyBySynSystem(string company_name, string country_code, string sync_system);

        /// <summary>
        /// The warehouses of the country (its code, e.g. "TH"), named in the language.
        /// </summary>
        List<Mellatec.Api.Domain.Warehouse> GetWarehouses(string country_code, string language);

        /// <summary>
        /// The system setting of the name (the program's appSettings), null when it is not set.
        /// </summary>
        string GetSysCfg(string name);

        /// <summary>
        /// The customers' personal data.
        /// </summary>
        IPersonaldataService GetIPersonaldataService();
    }
}
