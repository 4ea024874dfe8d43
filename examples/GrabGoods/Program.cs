/*
 * Clears two cache entries, rewrites the example's rows in SQL Server and prints what the hot-key
 * and business-city managers answer for them. Main registers the cache service with Kernel and
 * gets it back before anything else runs. Seed then deletes and reinserts one hot search word for
 * WebsiteId and one city (CityId 855) with a four-corner fence, using Execute for the statements
 * that take one parameter. The manager calls run only after the seed.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Cache.Service;
using Mellatec.Server.Services.Contracts;
using PelbeRex.GrabGoods.Services;

namespace GrabGoods
{
    /// <summary>
    /// A caller of part 015: seeds a website's hot search words and a business city with its fence, then asks 015's
    /// HotKeyCacheManager and BusinessCitiesManager, which read the database on a cache miss and keep the rows in Redis.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Used both in the removed cache key and as the seeded hot word's WebsiteId, so the two
        /// stay paired.
        /// </summary>
        const int WebsiteId = 9015;

        public static void Main()
        {
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            var cache = Kernel.GetService<ICenterCacheService>();
            // Removed before the reads below, so a value cached under these keys on an earlier run
            // is not what they print.
            cache.Remove("HotSearchKeys:" + WebsiteId);
            cache.Remove("SellerBusinessCities");
            Seed();

            Console.WriteLine("hot word: " + HotKeyCacheManager.GetHotKey(WebsiteId));
            Console.WriteLine("search for 'dre': " + HotKeyCacheManager.CheckSpecifySearchValueForSearch(WebsiteId, "dre"));
            var cities = new BusinessCitiesManager();
            foreach (var city in cities.GetCities("en").Cities) Console.WriteLine("city: " + city.CityId + " " + city.CityName);
            // 11.55,104.92 lies inside the seeded square (latitude 11.4 to 11.7, longitude 104.8
            // to 105.0). On the next line, 13.36 is past 11.7, so that point is outside the square
            // and ?? prints the fallback when no city comes back.
            Console.WriteLine("11.55,104.92 is in: " + cities.CheckLocationInCity(11.55, 104.92, "en").BusinessCity?.CityName);
            Console.WriteLine("13.36,103.86 is in: " + (cities.CheckLocationInCity(13.36, 103.86, "en").BusinessCity?.CityName ?? "no business city"));
        }

        /// <summary>The example's rows, written again on each run.</summary>
        static void Seed()
        {
            // A new Guid on each run serves as the city's Id and as every fence row's
            // BusinessCityId.
            var city = Guid.NewGuid();
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["Default"].ConnectionString))
            {
                connection.Open();
                Execute(connection, "DELETE FROM goods.SearchHotKeys WHERE WebsiteId = @WebsiteId", "@WebsiteId", WebsiteId);
                Execute(connection, "INSERT INTO goods.SearchHotKeys (WebsiteId, SearchKey, EnKey, LocalKey, SpecifySearchValue, DeletionStateCode) VALUES (@WebsiteId, N'连衣裙', 'dress', N'រ៉ូប', N'女装连衣裙', 0)", "@WebsiteId", WebsiteId);
                // Fences are deleted first because they are found through the city rows' Id, which
                // the next delete removes.
                Execute(connection, "DELETE FROM dbo.CityElectronicFences WHERE BusinessCityId IN (SELECT Id FROM dbo.ShopBusinessCities WHERE CityId = @CityId)", "@CityId", 855);
                Execute(connection, "DELETE FROM dbo.ShopBusinessCities WHERE CityId = @CityId", "@CityId", 855);
                Execute(connection, "INSERT INTO dbo.ShopBusinessCities (Id, CityId, CityName, CnName, EnName, CreationTime) VALUES (@Id, 855, N'ភ្នំពេញ', N'金边', 'Phnom Penh', GETDATE())", "@Id", city);
                // The fence: a square around Phnom Penh, its corners in order.
                var corners = new[] { (11.4, 104.8), (11.4, 105.0), (11.7, 105.0), (11.7, 104.8) };
                // Sort takes the index 0 to 3, which keeps the corners in order.
                for (int i = 0; i < corners.Length; i++)
                {
                    using (var command = new SqlCommand("INSERT INTO dbo.CityElectronicFences (BusinessCityId, Sort, LatSize, LngSize) VALUES (@Id, @Sort, @Lat, @Lng)", connection))
                    {
                        command.Parameters.AddWithValue("@Id", city);
                        command.Parameters.AddWithValue("@Sort", i);
                        command.Parameters.AddWithValue("@Lat", corners[i].Item1);
                        command.Parameters.AddWithValue("@Lng", corners[i].Item2);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Runs one statement with exactly one parameter on the already open connection and
        /// disposes the command afterwards.
        /// </summary>
        static void Execute(SqlConnection connection, string text, string name, object value)
        {
            using (var command = new SqlCommand(text, connection))
            {
                command.Parameters.AddWithValue(name, value);
                command.ExecuteNonQuery();
            }
        }
    }
}
