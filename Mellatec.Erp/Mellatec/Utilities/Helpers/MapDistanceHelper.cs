using System;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>Distances between map points given as longitude and latitude in degrees.</summary>
    public static class MapDistanceHelper
    {
        const double EarthRadiusKm = 6371.0;

        /// <summary>The great-circle distance between the two points, in kilometres (a chosen unit: nothing here tells the callers' unit).</summary>
        public static double GetDistance(double lng1, double lat1, double lng2, double lat2)
        {
            double dLat = (lat2 - lat1) * Math.PI / 180, dLng = (lng2 - lng1) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}
