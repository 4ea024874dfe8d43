using System;
using System.Collections.Generic;

namespace Mellatec.Caching
{
    /// <summary>
    /// A city the sellers deliver in (GetBusinessCities), named in the local language, Chinese and English,
    /// with the fence that bounds it.
    /// </summary>
    public class BusinessCity
    {
        public Guid Id { get; set; }

        public long CityId { get; set; }

        public string CityName { get; set; }

        public string CnName { get; set; }

        public string EnName { get; set; }

        public List<CityElectronicFence> CityElectronicFences { get; set; }
    }
}
