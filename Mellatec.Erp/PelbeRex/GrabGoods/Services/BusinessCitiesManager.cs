/*
 * Answers city questions for sellers from one list of business cities, each carrying the ordered
 * points of its electronic fence. The constructor gets that list from the shared cache, or on a
 * miss from a stored procedure whose result is written back to the cache. The instance keeps the
 * list for its lifetime, and GetCities and CheckLocationInCity read only that snapshot. The
 * location and warehouse fence checks instead query their fence tables on every call and share
 * InAnyFence, which parses the coordinates and groups rows into polygons. Every containment test
 * goes through IsPtInPoly, a ray-crossing count on longitude/latitude pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Items;
using Mellatec.Caching;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using City = Mellatec.Api.Domain.City;

namespace PelbeRex.GrabGoods.Services
{
    public class BusinessCitiesManager
    {
        private readonly string _businessCitiesKey;
        private readonly ICenterCacheService _centerCacheService;
        private readonly List<BusinessCity> _businessCities;
        public BusinessCitiesManager()
        {
            _businessCitiesKey = "SellerBusinessCities";
            _centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
            // Loaded once here, so a cache refresh after construction is not seen by this
            // instance.
            _businessCities = this.GetBusinessCities();
        }

        private List<BusinessCity> GetBusinessCities()
        {
            // Cache-aside read: a hit returns the cached list as is; a miss falls through to the
            // database, and the result is written back without an expiry argument.
            var cacheData = _centerCacheService.GetObject<List<BusinessCity>>(_businessCitiesKey);
            if (cacheData != null)
                return cacheData;

            // The procedure returns two result sets: table 0 holds the cities and table 1 the
            // fence points of all cities.
            var ds = DB.GetDataSet(DB.DataBase.SELLERS, "[dbo].[GetBusinessCities]");

            cacheData = ds.Tables[0].ToList<BusinessCity>();
            cacheData.ForEach(x =>
            {
                // Attaches to each city the fence rows whose BusinessCityId equals the city's Id.
                // A city with no rows gets an empty fence, which IsPtInPoly rejects because it
                // needs at least three points.
                x.CityElectronicFences = ds.Tables[1].Select(string.Format("BusinessCityId = '{0}'", x.Id)).ToList<CityElectronicFence>();
            });
            _centerCacheService.SetObject<List<BusinessCity>>(_businessCitiesKey, cacheData);
            return cacheData;
        }
        public CitiesGetResponse GetCities(string language)
        {
            var response = new CitiesGetResponse();

            // When no list is held, the response goes back with Cities unset.
            if (_businessCities == null)
                return response;

            // The language is matched case-insensitively: "cn" or "CN" selects CnName, "en" or
            // "EN" selects EnName, and any other value falls back to CityName.
            response.Cities = _businessCities.Select(p => new City
            {
                CityId = p.CityId,
                CityName = language.ToUpper() == "CN" ? p.CnName : language.ToUpper() == "EN" ? p.EnName : p.CityName
            }).ToList();

            return response;
        }
        public CheckLocationInCityResponse CheckLocationInCity(double latSize, double lngSize, string language)
        {
            var response = new CheckLocationInCityResponse();
            _businessCities.ForEach(p =>
            {
                // Points are put in Sort order first, because the crossing count treats
                // consecutive points as polygon edges; Point takes longitude first.
                var plist = p.CityElectronicFences.OrderBy(a => a.Sort).Select(a => new Point(a.LngSize, a.LatSize)).ToArray();
                // Arguments go longitude then latitude, matching how the points were built.
                if (IsPtInPoly(lngSize, latSize, plist))
                {
                    response.BusinessCity = new City
                    {
                        CityId = p.CityId,
                        CityName = language.ToUpper() == "CN" ? p.CnName : language.ToUpper() == "EN" ? p.EnName : p.CityName
                    };
                    return;
                }
            });
            return response;
        }
        /// <summary>
        /// Ray-crossing test: counts the edges that a horizontal line through the point crosses to
        /// the west of it, and an odd count means inside. A point equal to a vertex, or lying
        /// exactly on a crossed edge, returns true at once.
        /// </summary>
        private bool IsPtInPoly(double aLng, double aLat, Point[] points)
        {
            int iSum, iCount, iIndex;
            double LNGintersection;
            double pLat1 = 0, pLng1 = 0, pLat2 = 0, pLng2 = 0;
            // Fewer than three points enclose no area, so such a fence never contains a point.
            if (points.Length < 3)
            {
                return false;
            }
            iSum = 0;
            iCount = points.Length;
            for (iIndex = 0; iIndex < iCount; iIndex++)
            {
                if (aLng == points[iIndex].GetLng() && aLat == points[iIndex].GetLat())
                {
                    return true;
                }
                // The last vertex pairs with the first to close the polygon.
                if (iIndex == iCount - 1)
                {

                    pLng1 = points[iIndex].GetLng();
                    pLat1 = points[iIndex].GetLat();
                    pLng2 = points[0].GetLng();
                    pLat2 = points[0].GetLat();
                }
                else
                {
                    pLng1 = points[iIndex].GetLng();
                    pLat1 = points[iIndex].GetLat();
                    pLng2 = points[iIndex + 1].GetLng();
                    pLat2 = points[iIndex + 1].GetLat();
                }

                // Only edges whose endpoints lie strictly on opposite sides of aLat count.
                // Horizontal edges and edges that only touch aLat at an endpoint are skipped.
                if (((aLat > pLat1) && (aLat < pLat2)) || ((aLat > pLat2) && (aLat < pLat1)))
                {
                    if (Math.Abs(pLat1 - pLat2) > 0)
                    {
                        // Interpolates the edge's longitude at aLat. Example: take the square with
                        // corners (lng,lat) (0,0),(0,10),(10,10),(10,0) and the point (5,5). Edge
                        // (0,0)-(0,10) gives 0, which is west of 5, so iSum becomes 1. Edge
                        // (10,10)-(10,0) gives 10 and is not counted, and the two horizontal edges
                        // are skipped. The count of 1 is odd, so the point is inside.
                        LNGintersection = pLng1 - ((pLng1 - pLng2) * (pLat1 - aLat)) / (pLat1 - pLat2);
                        if (LNGintersection < aLng)
                        {
                            iSum++;
                        }
                        if (LNGintersection == aLng)
                        {
                            return true;
                        }

                    }

                }
            }
            if (iSum % 2 != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Whether the point (latitude first, as text) lies inside one of the electronic fences of the kind in the region
        /// (dbo.LocationElectronicFences, each fence its points in Sort order).
        /// </summary>
        public bool IsLocationInFenc(string latSize, string lngSize, byte locationType, string regionIsoCode)
        {
            // Every fence of this type in the region comes back in one table, told apart by
            // FenceId and grouped later. A null region is sent as an empty string.
            var fences = DB.GetData("SELECT FenceId, Sort, LatSize, LngSize FROM dbo.LocationElectronicFences WHERE LocationTypeId = @LocationTypeId AND RegionIsoCode = @RegionIsoCode",
                DB.DataBase.SELLERS, new SqlParameter("@LocationTypeId", locationType), new SqlParameter("@RegionIsoCode", regionIsoCode ?? string.Empty));
            return InAnyFence(fences, "FenceId", latSize, lngSize);
        }

        /// <summary>
        /// Whether the point (latitude first, as text) lies inside the warehouse's electronic fence
        /// (dbo.WarehouseElectronicFences, its points in Sort order) in the region.
        /// </summary>
        public bool CheckLatAndLngInWarehouseElectronicFence(long warehouseId, string latSize, string lngSize, string regionIsoCode)
        {
            // All rows share the one WarehouseId, so the grouping in InAnyFence yields at most one
            // polygon.
            var fences = DB.GetData("SELECT WarehouseId, Sort, LatSize, LngSize FROM dbo.WarehouseElectronicFences WHERE WarehouseId = @WarehouseId AND RegionIsoCode = @RegionIsoCode",
                DB.DataBase.SELLERS, new SqlParameter("@WarehouseId", warehouseId), new SqlParameter("@RegionIsoCode", regionIsoCode ?? string.Empty));
            return InAnyFence(fences, "WarehouseId", latSize, lngSize);
        }

        /// <summary>
        /// Returns false when either coordinate is not an invariant-culture float ("11.55" parses,
        /// "11,55" does not) or when no rows came back. Otherwise it returns true as soon as one
        /// fence group contains the point.
        /// </summary>
        private bool InAnyFence(DataTable points, string fenceColumn, string latSize, string lngSize)
        {
            double lat, lng;
            if (!double.TryParse(latSize, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(lngSize, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lng))
            {
                return false;
            }
            // Rows are grouped by the text of the fence column, and each group's points are
            // ordered by Sort before the polygon test.
            return points.Rows.Cast<DataRow>().GroupBy(r => r[fenceColumn].ToString())
                .Any(g => IsPtInPoly(lng, lat, g.OrderBy(r => Convert.ToInt32(r["Sort"]))
                    .Select(r => new Point(Convert.ToDouble(r["LngSize"]), Convert.ToDouble(r["LatSize"]))).ToArray()));
        }

        /// <summary>
        /// Mutable longitude/latitude pair whose constructor takes longitude first.
        /// </summary>
        private class Point
        {
            private double lng;
            private double lat;

            public Point(double _lng, double _lat)
            {
                lng = _lng;
                lat = _lat;
            }

            public double GetLng()
            {
                return lng;
            }

            public double GetLat()
            {
                return lat;
            }

            public void SetLng(double _lng)
            {
                lng = _lng;
            }

            public void SetLat(double _lat)
            {
                lat = _lat;
            }
        }
    }
}
