/*
 * Returns a list of countries and, separately, a single country; either may be null.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CountryResponse
    {
        public List<Mellatec.Api.Domain.Country> countryList { get; set; }

        public Mellatec.Api.Domain.Country countryinfo { get; set; }
    }
}
