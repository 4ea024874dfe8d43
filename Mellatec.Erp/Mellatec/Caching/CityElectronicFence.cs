using System;

namespace Mellatec.Caching
{
    /// <summary>
    /// One corner of a business city's fence; the corners in Sort order make the polygon.
    /// </summary>
    public class CityElectronicFence
    {
        public Guid BusinessCityId { get; set; }

        public int Sort { get; set; }

        public double LatSize { get; set; }

        public double LngSize { get; set; }
    }
}
