/*
 * Reads country rows from the ERP entity context and wraps them in a CountryResponse. GetCountry
 * returns the list of countries, and GetCountryInfo returns a single country looked up by id. Each
 * method opens and disposes its own context, so the two share no state and can be called in any
 * order.
 */
using System.Collections.Generic;
using System.Linq;

using Mellatec.Api.Response;
using System.Data.SqlClient;
using Mellatec.Api.Domain;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CountryManager
    {
        public static CountryResponse GetCountry(string language)
        {
            CountryResponse tmpRsp = new CountryResponse();
            List<Country> countryList = new List<Country>();
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {

                // Only rows with DeletionStateCode 0 are kept. The name comes from EnName for
                // "EN", THName for "TH", and CnName for any other value, including null. ToList
                // runs the query before the context is disposed.
                countryList = db.Countries.Where(a=>a.DeletionStateCode==0).Select(a =>
                                                         new Country
                                                         {
                                                             CountryCode = a.CountryCode,
                                                             CountryId = a.CountryId,
                                                             CountryName = (language == "EN" ? a.EnName : (language == "TH" ? a.THName : a.CnName)),
                                                             Language = a.Language,
                                                             CurrencyCode = a.CurrencyCode
                                                         }).ToList();

            }
            tmpRsp.countryList = countryList;
            return tmpRsp;
        }
        public static CountryResponse GetCountryInfo(long countryId)
        {
            CountryResponse tmp = new CountryResponse();

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Unlike GetCountry, this lookup skips the deletion filter and uses CountryName
                // rather than a language-specific name.
                var CountryInfo = db.Countries.FirstOrDefault(p => p.CountryId == countryId);
                // If no row matches, countryinfo is left unassigned.
                if (CountryInfo != null)
                {
                    tmp.countryinfo = new Mellatec.Api.Domain.Country();
                    tmp.countryinfo.CountryId = CountryInfo.CountryId;
                    tmp.countryinfo.CountryName = CountryInfo.CountryName;

                    tmp.countryinfo.CountryCode = CountryInfo.CountryCode;
                    tmp.countryinfo.Language = CountryInfo.Language;
                    tmp.countryinfo.CurrencyCode = CountryInfo.CurrencyCode;
                }



            }
            return tmp;
        }
    }
}
