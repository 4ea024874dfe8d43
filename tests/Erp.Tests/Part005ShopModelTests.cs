using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Pelberex.Shop.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// goods.Shops, which two models map with a key of their own (the ERP model's ShopId, 005's sellers model's Id),
    /// on the SQL Server stand-in: a shop saved through either model gets its key from the database.
    /// </summary>
    [Collection("SqlServer")]
    public class Part005ShopModelTests
    {
        private readonly string provider;

        public Part005ShopModelTests(SqlServerFixture sql) { provider = sql.ConnectionString; }

        /// <summary>
        /// Builds an Entity Framework connection string whose csdl, ssdl and msl metadata are the
        /// given model's embedded resources, wrapping the fixture's plain SQL Server connection
        /// string.
        /// </summary>
        private string Entity(string model) =>
            $"metadata=res://*/{model}.csdl|res://*/{model}.ssdl|res://*/{model}.msl;provider=System.Data.SqlClient;provider connection string=\"{provider}\"";

        [Fact]
        public void ShopsSavedThroughEitherModelGetTheirIdentity()
        {
            long shopId, sellerShopId;
            using (var erp = new ErpEntities(Entity("PelbeRex_DevelopeModel")))
            {
                // The key is passed as 0 because the database assigns it; SaveChanges writes the
                // generated value back into ShopId.
                var shop = Shop.CreateShop(0, "erp shop", "http://shop.example/1", 1, "nick", new DateTime(2024, 1, 2), 7, "tester", 1, 0, Guid.NewGuid(), 0, 0, 0, 0, 0, false, 0, 0);
                erp.Shops.AddObject(shop);
                erp.SaveChanges();
                shopId = shop.ShopId;
            }
            using (var sellers = new PelbeRex_SellersEntities(Entity("PelbeRex_SellersModel")))
            {
                var shop = Shops.CreateShops(0, "seller shop", 7, 1, 1, new DateTime(2024, 1, 3), false, 1, 1, false);
                sellers.Shops.AddObject(shop);
                sellers.SaveChanges();
                sellerShopId = shop.Id;
            }
            // Both keys must be database-assigned. The seller shop was inserted second, so its key
            // can exceed the first only if both models draw from one identity sequence on the same
            // table.
            Assert.True(shopId > 0);
            Assert.True(sellerShopId > shopId);
            // A new context is used so that the query goes to the database instead of returning
            // the object the first context already tracks.
            using (var erp = new ErpEntities(Entity("PelbeRex_DevelopeModel")))
                Assert.Equal("erp shop", erp.Shops.Single(s => s.ShopId == shopId).ShopName);
            using (var sellers = new PelbeRex_SellersEntities(Entity("PelbeRex_SellersModel")))
                Assert.Equal("seller shop", sellers.Shops.Single(s => s.Id == sellerShopId).ShopName);
        }
    }
}
