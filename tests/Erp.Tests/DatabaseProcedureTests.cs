using System.Configuration;
using System.Reflection;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Server.Services;
using PelbeRex.CustomerAPI.BLL;
using PelbeRex.Wms.Core;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The stored procedures and serial numbers under Database/ on the SQL Server stand-in, through the parts' own
    /// code: DB.GetSequenceNo (028's collection-box numbers) and DB.GetDataSet of a stored procedure (001's favourites).
    /// </summary>
    [Collection("SqlServer")]
    public class DatabaseProcedureTests
    {
        public DatabaseProcedureTests(SqlServerFixture sql)
        {
            // MellatecContext stands on System.Web, whose start swaps the configuration system: done first, then set.
            ExeConfiguration.Keep();
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk" };
            // DB opens the connection string named after its DataBase member, else "Default"; the ERP model its own.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        [Fact]
        public void CollectionBoxNumbersOfAWarehouseGoUp()
        {
            string first = CollectionPrintHelper.GetCollectionNOByWarehouseID(5, 0, 1);
            string second = CollectionPrintHelper.GetCollectionNOByWarehouseID(5, 0, 1);

            Assert.StartsWith("CGZ", first);
            Assert.Equal(first.Length, second.Length);
            Assert.Equal(long.Parse(first.Substring(first.Length - 5)) + 1, long.Parse(second.Substring(second.Length - 5)));
        }

        [Fact]
        public void FavouritesAddedAreListedPageByPage()
        {
            var manager = new FavoritesManager();
            const long customer = 880001;
            manager.CreateFavorites(new ProductFavoritesRequest { OutProductId = 1, ProductUrl = "https://item/1", ProductName = "kettle", MallId = 1 }, customer);
            manager.CreateFavorites(new ProductFavoritesRequest { OutProductId = 2, ProductUrl = "https://item/2", ProductName = "lamp", MallId = 1 }, customer);

            var page = manager.GetFavorites(new FavoritesGetRequest { Page = 2, PageSize = 1 }, customer);

            Assert.Equal(2, page.Total);
            Assert.Single(page.FavirutesList);
        }
    }
}
