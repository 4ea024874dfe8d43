/*
 * Exercises the return-order item checks and two packing-list Excel exports against the SqlServer
 * fixture. The constructor configures both connection strings and sets a background user on the
 * current context before any test body runs. The return test writes an earlier return straight
 * through ADO.NET, so the creator must find it in the database when it works out what is left to
 * return. The export test seeds a collect box, its boxes and their stock-in details through Entity
 * Framework, then parses the produced HSSF workbook with NPOI to check cells, merged regions and
 * totals.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PelbeRex.Wms.Core;
using Xunit;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Erp.Tests
{
    /// <summary>
    /// 028's ReturnOrderCreator and CreateCheckInfoToExcel on the SQL Server stand-in. (AutoStockOut's run, which needs
    /// MARS, is in Part028AutoStockOutTests.)
    /// </summary>
    [Collection("SqlServer")]
    public class Part028StockOutReturnTests
    {
        /// <summary>
        /// Kept so the tests can open a raw SqlConnection and build entity connection strings of
        /// their own.
        /// </summary>
        readonly SqlServerFixture sql;

        public Part028StockOutReturnTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            // Sets a background user with id 7 and language CN on the current context before the
            // creator and the exports run.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk", Language = "CN" };
        }

        [Fact]
        public void CustomerOrderItemReturnsAreRefusedAboveWhatIsLeftToReturn()
        {
            // Random.Next(999) returns 0 to 998, so the id falls between 9281000 and 9281998. This
            // keeps the raw insert apart from rows left by earlier runs.
            long itemId = 9281000 + new Random().Next(999);
            using (var connection = sql.Open())
            {
                // The earlier return goes directly into trade.ReturnOrderItems: 3 units already
                // returned against this item.
                var command = new System.Data.SqlClient.SqlCommand(
                    "INSERT INTO trade.ReturnOrderItems (ReturnOrderId, CustomerOrderItemId, ReturnQuantity, UniqueId, RefundReasonId) VALUES (1, @item, 3, @guid, 1)", connection);
                command.Parameters.AddWithValue("@item", itemId);
                command.Parameters.AddWithValue("@guid", Guid.NewGuid());
                command.ExecuteNonQuery();
            }
            // The order exists only in memory, so the creator reads its items from this object
            // while it finds earlier returns in the database.
            var order = new CustomerOrder();
            // 5 ordered minus 3 already returned leaves 2 that may still be returned.
            order.CustomerOrderItems.Add(new CustomerOrderItem { ItemId = itemId, Quantity = 5, GoodsName = "shoes", OutSkuTitle = "red" });
            var creator = new ReturnOrderCreator();

            using (var db = new ErpEntities())
            {
                // Asking for 3 exceeds the 2 left. The test checks the error code, not the
                // message.
                var tooMany = Assert.Throws<MellatecException>(() => creator.AddReturnOrderItemForCustomerOrderItem(db, 1, 77, order, itemId, 3, 2));
                Assert.Equal("300.81.7", tooMany.ErrorCode);
                // itemId + 1 is not an item of this order, which gives a different code from the
                // over-quantity case.
                var foreign = Assert.Throws<MellatecException>(() => creator.AddReturnOrderItemForCustomerOrderItem(db, 1, 77, order, itemId + 1, 1, 2));
                Assert.Equal("300.81.6", foreign.ErrorCode);

                Assert.True(creator.AddReturnOrderItemForCustomerOrderItem(db, 1, 77, order, itemId, 2, 2));
                // The accepted item is only added to the context, not saved, so it is found among
                // entries in the Added state. 77 is the return order id the creator was given.
                var added = db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<ReturnOrderItem>().Single();
                Assert.Equal(2, added.ReturnQuantity);
                Assert.Equal(77, added.ReturnOrderId);
                Assert.Equal(itemId, added.CustomerOrderItemId);
            }
        }

        [Fact]
        public void PackingListHasOneRowABoxWithTheCollectBoxCellsMergedAndATotalsRow()
        {
            // The check exists only in memory. The export reaches its boxes through collect boxes
            // whose CheckUniqueId equals this UniqueId.
            var check = new StockOutCheckInfo { UniqueId = Guid.NewGuid(), OrderNo = "CK1", CreatedOn = new DateTime(2021, 5, 1), ExpressCompany = "SF", ExpressNo = "SF100", TargetWarehouseId = 6 };
            using (var db = new ErpEntities())
            {
                var collect = SqlServerFixture.New<StockOutCollectBox>(c =>
                {
                    c.CheckUniqueId = check.UniqueId; c.DeletionStateCode = 0; c.TotalVolume = 0.5m; c.TotalWeight = 20m;
                    c.BoxLength = 120m; c.BoxWidth = 80m; c.BoxHeight = 50m;
                });
                db.StockOutCollectBoxes.AddObject(collect);
                // Each tuple holds a box serial, its goods name, its stock-in quantity and the
                // purchase price. All boxes share the collect box and target warehouse 6.
                var boxes = new[] { ("B1", "shoes", 2, 10m), ("B2", "bags", 3, 4m) }.Select(b => (SqlServerFixture.New<StockOutBox>(x =>
                {
                    x.BoxSerialNo = b.Item1; x.E3SubCataName = b.Item2; x.CollectUniqueId = collect.UniqueId; x.TargetWarehouseId = 6; x.DeletionStateCode = 0;
                }), b.Item3, b.Item4)).ToList();
                foreach (var b in boxes) db.StockOutBoxes.AddObject(b.Item1);
                // A deleted box of the collect box is left out of the list.
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(x =>
                {
                    x.BoxSerialNo = "B0"; x.E3SubCataName = "gone"; x.CollectUniqueId = collect.UniqueId; x.TargetWarehouseId = 6; x.DeletionStateCode = 1;
                }));
                db.SaveChanges();
                // Each live box gets a purchase item, a stock-in order and a good, linked by a
                // stock-in detail.
                foreach (var (box, quantity, price) in boxes)
                {
                    var item = SqlServerFixture.New<PurchaseItem>(p => p.PurchasePrice = price);
                    db.PurchaseItems.AddObject(item);
                    var stockIn = SqlServerFixture.New<StockInOrder>(s => { s.BoxId = box.BoxId; s.TotalQuantity = quantity; });
                    db.StockInOrders.AddObject(stockIn);
                    var good = SqlServerFixture.New<Good>(g => g.GoodsName = box.E3SubCataName);
                    db.Goods.AddObject(good);
                    // Saving here assigns the identity ids StockInOrderId, PurchaseItemId and
                    // GoodsId, which the detail row below points at.
                    db.SaveChanges();
                    db.StockInOrderDetails.AddObject(SqlServerFixture.New<StockInOrderDetail>(d =>
                    {
                        d.StockInOrderId = stockIn.StockInOrderId; d.PurchaseItemId = item.PurchaseItemId; d.Quantity = quantity; d.GoodId = good.GoodsId;
                    }));
                }
                db.SaveChanges();
            }

            ISheet sheet;
            using (var db = new ErpEntities())
                sheet = new HSSFWorkbook(new MemoryStream(CreateCheckInfoToExcel.Export(db, check).ToArray())).GetSheetAt(0);

            // Rows 0 to 3 are the heading, with the express company in the column 11 header. Box
            // rows start at row 4, and the deleted B0 gets none.
            Assert.Equal("快递单号(SF)", sheet.GetRow(3).GetCell(11).StringCellValue);
            Assert.Equal("shoes", sheet.GetRow(4).GetCell(0).StringCellValue);
            Assert.Equal("bags", sheet.GetRow(5).GetCell(0).StringCellValue);
            Assert.Equal("PSE/LD/Cambodia", sheet.GetRow(4).GetCell(1).StringCellValue);
            Assert.Equal("SF100", sheet.GetRow(4).GetCell(11).StringCellValue);
            // Each box row writes its quantity as text, while column 3 holds the collect box's
            // total as a number only once.
            Assert.Equal("3", sheet.GetRow(5).GetCell(2).StringCellValue);
            // 2 + 3 = 5 sits in the first row of the merged range D5:D6, and the second row has no
            // cell in that column.
            Assert.Equal(5, sheet.GetRow(4).GetCell(3).NumericCellValue);
            Assert.Null(sheet.GetRow(5).GetCell(3));
            Assert.Equal(1.2m, decimal.Parse(sheet.GetRow(4).GetCell(5).StringCellValue));
            // Column 10 is quantity times price: 3 x 4 = 12 here, and 2 x 10 = 20 for the first
            // box.
            Assert.Equal(12m, decimal.Parse(sheet.GetRow(5).GetCell(10).StringCellValue));
            Assert.Contains(Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()), r => r == "D5:D6");
            // The totals row is row 7. Its amount is 20 + 12 = 32.
            var totals = sheet.GetRow(7);
            Assert.Equal("合计", totals.GetCell(2).StringCellValue);
            Assert.Equal(5, totals.GetCell(3).NumericCellValue);
            Assert.Equal(32m, decimal.Parse(totals.GetCell(10).StringCellValue));

            // The shipping sheet of the same check (read with MARS on, as the web site's) gives the collect box's size as length*width*height.
            using (var db = new ErpEntities(sql.Entity("PelbeRex_DevelopeModel").Replace("Password=stand-in", "Password=stand-in;MultipleActiveResultSets=True")))
                sheet = new HSSFWorkbook(new MemoryStream(StockOutCheckInfoExcel.Export(db, check, null).ToArray())).GetSheetAt(0);
            // The collect box's 120, 80 and 50 each come back with four decimal places, joined by
            // *.
            Assert.Equal("120.0000*80.0000*50.0000", sheet.GetRow(5).GetCell(8).StringCellValue);

            // A check of one collect box holding one box: one row and no single-cell merges.
            var single = new StockOutCheckInfo { UniqueId = Guid.NewGuid(), OrderNo = "CK2", CreatedOn = new DateTime(2021, 5, 1), ExpressCompany = "SF", ExpressNo = "SF200", TargetWarehouseId = 6 };
            // The second check gets its own collect box with one live box and no stock-in data,
            // and it is exported in the same context that saved it.
            using (var db = new ErpEntities())
            {
                var collect = SqlServerFixture.New<StockOutCollectBox>(c =>
                {
                    c.CheckUniqueId = single.UniqueId; c.DeletionStateCode = 0; c.BoxLength = 40m; c.BoxWidth = 30m; c.BoxHeight = 20m;
                });
                db.StockOutCollectBoxes.AddObject(collect);
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(x =>
                {
                    x.BoxSerialNo = "B3"; x.E3SubCataName = "hats"; x.CollectUniqueId = collect.UniqueId; x.TargetWarehouseId = 6; x.DeletionStateCode = 0;
                }));
                db.SaveChanges();
                sheet = new HSSFWorkbook(new MemoryStream(CreateCheckInfoToExcel.Export(db, single).ToArray())).GetSheetAt(0);
            }
            // Without stock-in details, the box row still carries its goods name and the check's
            // express number.
            Assert.Equal("hats", sheet.GetRow(4).GetCell(0).StringCellValue);
            Assert.Equal("SF200", sheet.GetRow(4).GetCell(11).StringCellValue);
            Assert.Equal(1, sheet.NumMergedRegions);
        }
    }
}
