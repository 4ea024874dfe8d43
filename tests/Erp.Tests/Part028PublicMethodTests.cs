/*
 * Checks PublicMethod's rules that need no database and its stock-moving methods. The first class
 * calls its helpers directly: comma-list merging, freight codes taken from an order number, and
 * the billed size printed on labels. The second class joins the "SqlServer" xUnit collection, so
 * its tests share one SqlServerFixture and do not run in parallel with each other. Each stock test
 * seeds rows in one ErpEntities context, runs the method under test in another, and reads the
 * outcome in a fresh one, so its assertions see what was saved rather than objects still tracked
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain.Stock;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 028's PublicMethod pieces ApplyOrderStock, AbroadTransport and CustomerAndContainerChecks: the rules that need no database.
    /// </summary>
    public class Part028PublicMethodTests
    {
        /// <summary>
        /// Merge compares whole comma-separated items, so a value already in the list is dropped
        /// and any other value is appended after a comma.
        /// </summary>
        [Fact]
        public void CommaListMergeAppendsOnlyWhatTheListDoesNotAlreadyHoldAsAnItem()
        {
            // An empty list gets the value alone, with no leading comma.
            Assert.Equal("5", PublicMethod.Merge("", "5"));
            Assert.Equal("1,2,3", PublicMethod.Merge("1,2", "3"));
            Assert.Equal("1,2", PublicMethod.Merge("1,2", "2"));
            Assert.Equal("1,2", PublicMethod.Merge("1,2", "1"));
            // An item test, not a text test: "12,3" holds "2," as text but not the item "2".
            Assert.Equal("12,3,2", PublicMethod.Merge("12,3", "2"));
        }

        [Fact]
        public void OrderNumberGivesTheFirstFreightCodeItContainsElseLT()
        {
            // The codes are tried in a fixed order, not by where they appear in the text. CE wins
            // over ET in "ETCE2021" and ET wins over AT in "ETAT2021", so the order is CE, ET, AT.
            Assert.Equal("CE", PublicMethod.GetTransportFreightType("ETCE2021"));
            Assert.Equal("ET", PublicMethod.GetTransportFreightType("ETAT2021"));
            Assert.Equal("AT", PublicMethod.GetTransportFreightType("AT2021"));
            // ST is not one of the codes, so the fallback LT comes back.
            Assert.Equal("LT", PublicMethod.GetTransportFreightType("ST2021"));
        }

        [Fact]
        public void PrintLabelBillsSmallParcelsByWeightAndLargeOnesByVolumeButCarriersAlwaysByWeight()
        {
            // GetPrintSize is an instance method whose third argument is a FreightType value
            // passed as a byte.
            var method = new PublicMethod();

            // At least 1 kg; above 0.0058 m3 the volumetric weight (volume x 1000000 / 6000) counts when larger.
            Assert.Equal("计费重量  1.0KG", method.GetPrintSize(0.2m, 0.001m, 1));
            // 0.12 m3 is above the 0.0058 threshold, so 0.12 x 1000000 / 6000 = 20 kg replaces the
            // actual 5 kg. In the case above, 0.001 m3 stays under the threshold and 0.2 kg is
            // raised to the 1 kg floor.
            Assert.Equal("计费重量  20.000KG", method.GetPrintSize(5m, 0.12m, 1));
            // Over 50 kg: billed by volume, raised to weight / 800 when denser than 800 kg/m3.
            Assert.Equal("计费体积  0.5m³", method.GetPrintSize(400m, 0.3m, 1));
            // 60 / 800 = 0.075 is below the measured 0.6 m3, so the volume stands. In the previous
            // case, 400 / 800 = 0.5 outweighs 0.3.
            Assert.Equal("计费体积  0.6m³", method.GetPrintSize(60m, 0.6m, 1));
            // No volume measured: billed by weight / 800 as the densest load.
            Assert.Equal("计费体积  0.5m³", method.GetPrintSize(400m, 0m, 1));
            // With the JdExpress type, the same 400 kg, 0.3 m3 parcel that gave 0.5 m3 above is
            // billed as its plain weight.
            Assert.Equal("计费重量  400KG", method.GetPrintSize(400m, 0.3m, (byte)FreightType.JdExpress));
        }
    }

    /// <summary>
    /// 028's PublicMethod.ApplyOrderStock and .ProductStock on the SQL Server stand-in: stock moves keep the weighted-average cost, and a
    /// stock row without a location (LocationId null) is a row the model stores.
    /// </summary>
    [Collection("SqlServer")]
    public class Part028PublicMethodStockTests
    {
        /// <summary>
        /// xUnit passes in the collection's shared SqlServerFixture, so every test here uses the
        /// same database.
        /// </summary>
        public Part028PublicMethodStockTests(SqlServerFixture sql)
        {
            // The "Default" connection string and the entity model string are both registered
            // here, before any test constructs ErpEntities.
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        /// <summary>
        /// Builds one ProductStock row through the fixture's New helper and sets the fields the
        /// stock rules read: quantity, unit price, freight cost and an optional location. StorageId
        /// is the same for every row made here.
        /// </summary>
        static ProductStock Stock(int warehouseId, Guid product, int quantity, decimal price, decimal freightCost, long? locationId)
        {
            return SqlServerFixture.New<ProductStock>(s =>
            {
                s.WarehouseId = warehouseId;
                s.ProductUniqueId = product;
                s.StockQuantity = quantity;
                s.StorageId = 1100021;
                s.Price = price;
                s.FreightCost = freightCost;
                s.LocationId = locationId;
            });
        }

        /// <summary>
        /// A stock-out that empties a row must zero it and clear its location, while a partial one
        /// leaves the location in place.
        /// </summary>
        [Fact]
        public void StockOutBooksTheAverageCostAndAnEmptiedRowGivesUpItsLocation()
        {
            // Each stock test uses its own warehouse id, so rows left by one test are not picked
            // up by another.
            const int warehouse = 92801;
            Guid emptied = Guid.NewGuid(), kept = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                db.ProductStocks.AddObject(Stock(warehouse, emptied, 5, 8m, 1.25m, 77));
                db.ProductStocks.AddObject(Stock(warehouse, kept, 10, 3m, 0.5m, 78));
                db.SaveChanges();
            }
            // The request takes all 5 units of the first product and 3 of the 10 units of the
            // second.
            var items = new List<ProductStocks>
            {
                new ProductStocks { WarehouseId = warehouse, ProductUniqueId = emptied, StorageQuantity = 5, SellingCurrencyCode = "THB" },
                new ProductStocks { WarehouseId = warehouse, ProductUniqueId = kept, StorageQuantity = 3, SellingCurrencyCode = "THB" },
            };

            // The third argument becomes the notice's OrderNo, which the later check for "SO-929"
            // relies on. The call returns true when the stock-out is booked.
            Assert.True(new PublicMethod().SystemStockOutByProductStock(warehouse, items, "SO-928", "customer", "C928", 1, "clerk", null, 1, 2, null, null, null, null, null, null, null));

            using (var db = new ErpEntities())
            {
                var gone = db.ProductStocks.Single(p => p.ProductUniqueId == emptied);
                // 5 - 5 = 0. The row stays in the table with no stock instead of being deleted,
                // and its location is released.
                Assert.Equal(0, gone.StockQuantity);
                Assert.Null(gone.LocationId);
                var left = db.ProductStocks.Single(p => p.ProductUniqueId == kept);
                // 10 - 3 = 7. A row with stock left keeps its location, 78.
                Assert.Equal(7, left.StockQuantity);
                Assert.Equal(78L, left.LocationId);
                // The record is read after the row was cleared yet still carries 8, 1.25 and
                // location 77, so those values are taken from the row before its location is
                // released.
                var record = db.OutOfStorageRecords.Single(r => r.ProductUniqueId == emptied);
                Assert.Equal(5, record.Quantity);
                Assert.Equal(8m, record.Price);
                Assert.Equal(1.25m, record.FreightCost);
                Assert.Equal(77L, record.LocationId);
            }

            // More than is in stock: refused, and nothing of the notice is saved.
            var tooMany = new List<ProductStocks> { new ProductStocks { WarehouseId = warehouse, ProductUniqueId = kept, StorageQuantity = 8 } };
            // Only 7 units are left on the row, so a request for 8 is refused. Assert.Throws
            // requires exactly the Exception type, not a subclass.
            Assert.Throws<Exception>(() => new PublicMethod().SystemStockOutByProductStock(warehouse, tooMany, "SO-929", "customer", "C928", 1, "clerk", null, 1, 2, null, null, null, null, null, null, null));
            using (var db = new ErpEntities())
            {
                // The quantity is still 7 and no notice with the refused order number exists, so
                // the failed call left neither a stock change nor a notice behind.
                Assert.Equal(7, db.ProductStocks.Single(p => p.ProductUniqueId == kept).StockQuantity);
                Assert.False(db.StockOutNotices.Any(n => n.OrderNo == "SO-929"));
            }
        }

        /// <summary>
        /// Signing a box in at a warehouse copies the notice and out-of-storage records booked for
        /// that box. Each product is then added to that warehouse's stock at a quantity-weighted
        /// price and freight cost.
        /// </summary>
        [Fact]
        public void BoxStockInCopiesTheBoxRecordsAndAveragesPriceAndFreightByQuantity()
        {
            const int warehouse = 92802;
            long box;
            Guid stocked = Guid.NewGuid(), fresh = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                // The model's BoxId is the database's identity: the box takes the id the table gives it.
                var stockOutBox = SqlServerFixture.New<StockOutBox>(b => { b.WarehouseId = 5; b.BoxSerialNo = "B928"; });
                db.StockOutBoxes.AddObject(stockOutBox);
                db.SaveChanges();
                box = stockOutBox.BoxId;
                var earlier = SqlServerFixture.New<StockOutNotice>(n => { n.NoticeID = Guid.NewGuid(); n.BoxId = box; n.OrderNo = "PO-928"; n.CustomerName = "C928"; });
                db.StockOutNotices.AddObject(earlier);
                // The earlier notice has the box id but no warehouse. Its two records supply the
                // quantities, prices and freight costs that are moved in.
                db.OutOfStorageRecords.AddObject(SqlServerFixture.New<OutOfStorageRecord>(r => { r.NoticeID = earlier.NoticeID; r.ProductUniqueId = stocked; r.Quantity = 30; r.Price = 9m; r.FreightCost = 1m; }));
                db.OutOfStorageRecords.AddObject(SqlServerFixture.New<OutOfStorageRecord>(r => { r.NoticeID = earlier.NoticeID; r.ProductUniqueId = fresh; r.Quantity = 4; r.Price = 2m; r.FreightCost = 0.5m; }));
                // Only the first product already has stock at this warehouse: 10 units at 5,
                // freight 2, location 79. The second product has none.
                db.ProductStocks.AddObject(Stock(warehouse, stocked, 10, 5m, 2m, 79));
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                // Nothing in this block calls SaveChanges, yet the next context reads the results,
                // so the method saves on the context it is given.
                PublicMethod.UpdateApplyOrderStockByNew(db, new List<long> { box }, warehouse, 1, "clerk");
            }

            using (var db = new ErpEntities())
            {
                // (10 x 5 + 30 x 9) / 40 = 8 and (10 x 2 + 30 x 1) / 40 = 1.25.
                var averaged = db.ProductStocks.Single(p => p.ProductUniqueId == stocked && p.WarehouseId == warehouse);
                // 10 units on hand plus 30 from the box give 40, and location 79 is kept.
                Assert.Equal(40, averaged.StockQuantity);
                Assert.Equal(8m, averaged.Price);
                Assert.Equal(1.25m, averaged.FreightCost);
                Assert.Equal(79L, averaged.LocationId);
                var opened = db.ProductStocks.Single(p => p.ProductUniqueId == fresh && p.WarehouseId == warehouse);
                Assert.Equal(4, opened.StockQuantity);
                Assert.Equal(2m, opened.Price);
                // A product with no earlier stock gets a new row with the box's quantity and
                // price, and no location.
                Assert.Null(opened.LocationId);
                // The copied notice is tied to the box and the target warehouse and keeps the
                // earlier notice's order number.
                var notice = db.StockOutNotices.Single(n => n.BoxId == box && n.WarehouseId == warehouse);
                Assert.Equal("PO-928", notice.OrderNo);
                Assert.Equal(2, db.OutOfStorageRecords.Count(r => r.NoticeID == notice.NoticeID));
            }

            // Signed in again at another warehouse: the box's two records, not those of its earlier copy too.
            using (var db = new ErpEntities())
            {
                // A second sign-in at another warehouse (warehouse + 10), when the box already has
                // two notices.
                PublicMethod.UpdateApplyOrderStockByNew(db, new List<long> { box }, warehouse + 10, 1, "clerk");
            }
            using (var db = new ErpEntities())
            {
                var again = db.StockOutNotices.Single(n => n.BoxId == box && n.WarehouseId == warehouse + 10);
                Assert.Equal(2, db.OutOfStorageRecords.Count(r => r.NoticeID == again.NoticeID));
                // The other warehouse had no stock of this product, so it ends with the box's 30
                // units alone.
                Assert.Equal(30, db.ProductStocks.Single(p => p.ProductUniqueId == stocked && p.WarehouseId == warehouse + 10).StockQuantity);
            }
        }

        /// <summary>
        /// Two records of one product in one box must not produce two stock rows.
        /// </summary>
        [Fact]
        public void BoxStockInBooksAProductListedTwiceOnOneNewStockRow()
        {
            const int warehouse = 92803;
            long box;
            Guid product = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                var stockOutBox = SqlServerFixture.New<StockOutBox>(b => { b.WarehouseId = 5; b.BoxSerialNo = "B929"; });
                db.StockOutBoxes.AddObject(stockOutBox);
                db.SaveChanges();
                box = stockOutBox.BoxId;
                var earlier = SqlServerFixture.New<StockOutNotice>(n => { n.NoticeID = Guid.NewGuid(); n.BoxId = box; n.OrderNo = "PO-929"; n.CustomerName = "C929"; });
                db.StockOutNotices.AddObject(earlier);
                // The same product appears twice: 4 units at 2 with freight 0.5, then 6 units at 7
                // with freight 1.5. There is no existing stock at this warehouse.
                db.OutOfStorageRecords.AddObject(SqlServerFixture.New<OutOfStorageRecord>(r => { r.NoticeID = earlier.NoticeID; r.ProductUniqueId = product; r.Quantity = 4; r.Price = 2m; r.FreightCost = 0.5m; }));
                db.OutOfStorageRecords.AddObject(SqlServerFixture.New<OutOfStorageRecord>(r => { r.NoticeID = earlier.NoticeID; r.ProductUniqueId = product; r.Quantity = 6; r.Price = 7m; r.FreightCost = 1.5m; }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                PublicMethod.UpdateApplyOrderStockByNew(db, new List<long> { box }, warehouse, 1, "clerk");
            }

            using (var db = new ErpEntities())
            {
                // (4 x 2 + 6 x 7) / 10 = 5 and (4 x 0.5 + 6 x 1.5) / 10 = 1.1, on one row.
                var stock = db.ProductStocks.Single(p => p.ProductUniqueId == product && p.WarehouseId == warehouse);
                // Single() above already fails if two rows were made. Here 4 + 6 = 10.
                Assert.Equal(10, stock.StockQuantity);
                Assert.Equal(5m, stock.Price);
                Assert.Equal(1.1m, stock.FreightCost);
            }
        }
    }
}
