/*
 * Carries a list of City objects, null until assigned.
 */
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response.Items
{
    public class CitiesGetResponse
    {
        public List<City> Cities { get; set; }
    }
}
