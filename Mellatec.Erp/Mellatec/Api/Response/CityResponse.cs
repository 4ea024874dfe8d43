/*
 * Returns a city list that is null unless assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CityResponse
    {
        public List<Mellatec.Api.Domain.City> cityList { get; set; }
    }
}
