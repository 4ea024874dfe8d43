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
    }
}
