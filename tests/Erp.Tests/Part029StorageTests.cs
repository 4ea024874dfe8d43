/*
 * Tests the storage service against a real SQL Server database shared by the "SqlServer"
 * collection. Each test seeds its own rows through the ERP entity context, using random order,
 * serial and tracking numbers so runs don't collide. It then calls one service method and reopens
 * a fresh context to read what was stored. The constructor must run first: it points the
 * connection settings at the fixture's server and registers the service with the kernel. The
 * freight test also writes E3 rows with plain SQL on the same server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using PelbeRex.Wms.Services;
using Xunit;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StorageLocation = Mellatec.Data.SqlClient.StorageLocation;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Erp.Tests
{
    /// <summary>
    /// 029's StorageService on the SQL Server stand-in: the stock-out orders made for stocked-in goods (a customer
    /// order's, and ownerless parcels' to another warehouse), the refusals of a seller's shipment, and an international
    /// order's actual freight read from the E3 system (its tables on the same server, through the Oracle stand-in).
    /// </summary>
    [Collection("SqlServer")]
    public class Part029StorageTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own service object.
        /// </summary>
        private readonly StorageService service = new StorageService();
        /// <summary>
        /// Kept only for the freight test, which opens a raw connection through it to seed the E3
        /// tables.
        /// </summary>
        private readonly SqlServerFixture sql;

        public Part029StorageTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            // The current user has id 7 and name "clerk", the same values the express-order test
            // passes and stores as CreatedByName.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk" };
            // Serial numbers come through DB (the "Default" connection string), the rows through the ERP model.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            // The E3 system's Oracle tables stand on the same server (stubs/OracleClient reads the setting "Oracle").
            SqlServerFixture.Configure("Oracle", sql.ConnectionString, "System.Data.SqlClient");
            this.sql = sql;
            // Registers StorageService as the IStorageService implementation so that code
            // resolving the interface through the kernel finds it.
            Kernel.AddService<IStorageService, StorageService>();
        }

        /// <summary>
        /// Adds an unsaved customer order for the given customer code; the caller saves it together
        /// with its stock-ins.
        /// </summary>
        private static CustomerOrder Order(ErpEntities db, string code)
        {
            var order = SqlServerFixture.New<CustomerOrder>(o =>
            {
                // "ON" plus the first 10 hex digits of a new Guid, so orders from different runs
                // on the shared database stay distinct.
                o.OrderNo = "ON" + Guid.NewGuid().ToString("N").Substring(0, 10);
                o.CustomerCode = code;
                // Warehouse 9 is what the first test expects as the stock-out's target warehouse,
                // taken from the order.
                o.WarehouseId = 9;
                o.DistrictId = 4;
                o.Address = "1 Sukhumvit";
                o.ReceiverName = "Somchai";
                o.Mobile = "0812345678";
            });
            db.CustomerOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// Adds an unsaved stock-in for the order, copying its order number and customer code;
        /// location_id defaults to 0 when the test doesn't care about the location.
        /// </summary>
        private static StockInOrder StockIn(ErpEntities db, CustomerOrder order, byte status, long location_id = 0)
        {
            var stockIn = SqlServerFixture.New<StockInOrder>(s =>
            {
                s.StockInSerialNo = "SI" + Guid.NewGuid().ToString("N").Substring(0, 10);
                s.CustomerOrderNo = order.OrderNo;
                s.CustomerCode = order.CustomerCode;
                // Stock-ins sit in warehouse 2, the source warehouse the ownerless test passes to
                // the service.
                s.WarehouseId = 2;
                s.LocationId = location_id;
                s.StockOutStatuId = status;
            });
            db.StockInOrders.AddObject(stockIn);
            return stockIn;
        }

        [Fact]
        public void StockOutOrderOfTheGivenTypeTakesTheWaitingGoodsToTheOrdersReceiver()
        {
            Guid first, second, taken;
            long earlier;
            string orderNo, serialNo;
            using (var db = new ErpEntities())
            {
                var order = Order(db, "C029A");
                orderNo = order.OrderNo;
                var a = StockIn(db, order, (byte)StockOutStatus.WaitStockOut);
                var b = StockIn(db, order, (byte)StockOutStatus.WaitStockOut);
                // Only a has a pending-stock-out row, and the test expects the service to delete
                // it.
                db.TempStockInOrders.AddObject(SqlServerFixture.New<TempStockInOrder>(t => { t.StockInSerialNo = a.StockInSerialNo; t.StockInOrderUniqueId = a.UniqueId; }));
                // Goods of another order, on an earlier stock-out already.
                var stockOut = SqlServerFixture.New<Mellatec.Data.SqlClient.StockOutOrder>(o => o.CustomerCode = "C029A");
                // Saved first so the stock-out gets its generated StockOutOrderId before c is
                // pointed at it.
                db.StockOutOrders.AddObject(stockOut);
                db.SaveChanges();
                // c belongs to a second order with the same customer code, so the query by orderNo
                // below leaves it out.
                var c = StockIn(db, Order(db, "C029A"), (byte)StockOutStatus.InStock);
                c.StockOutOrderId = stockOut.StockOutOrderId;
                db.SaveChanges();
                first = a.UniqueId; second = b.UniqueId; serialNo = a.StockInSerialNo; taken = c.UniqueId; earlier = stockOut.StockOutOrderId;
            }

            // All three ids are passed, including one already on a stock-out. The null warehouse
            // and null order make the service take the receiver and target warehouse from the
            // customer order.
            Assert.True(service.CreateStockOutOrder(new List<Guid> { first, second, taken }, null, null, StockOutTypes.QuickSend));

            using (var db = new ErpEntities())
            {
                var stockIns = db.StockInOrders.Where(s => s.CustomerOrderNo == orderNo).ToList();
                // The new stock-out is found through a's StockOutOrderId and not by customer code,
                // because the earlier stock-out has the same code.
                var outId = stockIns.Single(s => s.UniqueId == first).StockOutOrderId;
                var stockOut = db.StockOutOrders.Single(o => o.StockOutOrderId == outId);
                Assert.Equal((byte)StockOutTypes.QuickSend, stockOut.StockOutTypeId.Value);
                Assert.Equal("C029A", stockOut.CustomerCode);
                Assert.Equal(9, stockOut.TargetWarehouseId.Value);
                Assert.Equal("Somchai", stockOut.ReceiverName);
                Assert.True(stockOut.IsAssign);
                Assert.StartsWith("SO", stockOut.StockOutSerialNo);
                // Both waiting goods go into it and are marked as allotted; the pending-stock-out row is gone.
                Assert.Equal(outId, stockIns.Single(s => s.UniqueId == second).StockOutOrderId);
                // Covers only a and b, both waiting before the call, and checks they now have
                // status InStock.
                Assert.All(stockIns, s => Assert.Equal((byte)StockOutStatus.InStock, s.StockOutStatuId));
                Assert.False(db.TempStockInOrders.Any(t => t.StockInSerialNo == serialNo));
                // The goods already on a stock-out stay on it.
                Assert.Equal(earlier, db.StockInOrders.Single(s => s.UniqueId == taken).StockOutOrderId);
            }
        }

        [Fact]
        public void NoStockOutOrderIsMadeWhenNothingWaitsOrOnlyOneOfWarehouseAndOrderIsGiven()
        {
            Guid gone;
            string orderNo;
            using (var db = new ErpEntities())
            {
                var order = Order(db, "C029B");
                orderNo = order.OrderNo;
                // The only stock-in is finished, so the service finds nothing waiting for
                // stock-out.
                gone = StockIn(db, order, (byte)StockOutStatus.FinishedStockOut).UniqueId;
                db.SaveChanges();
            }

            // With nothing to take, the service returns false and creates no stock-out.
            Assert.False(service.CreateStockOutOrder(new List<Guid> { gone }, null, null, StockOutTypes.Other));
            // Passing a warehouse (9) without an order throws, whatever goods are given.
            Assert.Throws<Exception>(() => service.CreateStockOutOrder(new List<Guid> { gone }, 9, null, StockOutTypes.Other));
            // An empty id list throws, not false.
            Assert.Throws<Exception>(() => service.CreateStockOutOrder(new List<Guid>(), null, null, StockOutTypes.Other));
            using (var db = new ErpEntities())
            {
                // None of the three calls may leave a stock-out for C029B.
                Assert.False(db.StockOutOrders.Any(o => o.CustomerCode == "C029B"));
            }
        }

        [Fact]
        public void ACustomerOrdersStockOutTakesOnlyTheGoodsInNormalLocations()
        {
            Guid customerOrder, normal, other;
            using (var db = new ErpEntities())
            {
                // Location type 1 counts as a normal location here; type 10 does not.
                var shelf = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 1);
                var ownerless = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 10);
                db.StorageLocations.AddObject(shelf);
                db.StorageLocations.AddObject(ownerless);
                // Saved so both locations have their generated LocationId before the stock-ins
                // refer to them.
                db.SaveChanges();
                var order = Order(db, "C029C");
                customerOrder = order.UniqueId;
                normal = StockIn(db, order, (byte)StockOutStatus.WaitStockOut, shelf.LocationId).UniqueId;
                other = StockIn(db, order, (byte)StockOutStatus.WaitStockOut, ownerless.LocationId).UniqueId;
                db.SaveChanges();
            }

            // This overload takes the customer order's UniqueId and finds the waiting goods
            // itself.
            Assert.True(service.CreateStockOutOrder(customerOrder, StockOutTypes.Other));

            using (var db = new ErpEntities())
            {
                Assert.NotNull(db.StockInOrders.Single(s => s.UniqueId == normal).StockOutOrderId);
                // The stock-in in the type-10 location stays off the stock-out although it is also
                // waiting.
                Assert.Null(db.StockInOrders.Single(s => s.UniqueId == other).StockOutOrderId);
            }
        }

        [Fact]
        public void OwnerlessParcelsGoOutTogetherToTheTargetWarehouse()
        {
            Guid first, second;
            string orderNo;
            int target;
            using (var db = new ErpEntities())
            {
                // The target warehouse's name, address and district become the stock-out's
                // receiver, address and district.
                var warehouse = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => { w.WareHouseName = "Bangkok"; w.Address = "9 Rama IV"; w.DistrictId = 77; });
                db.Warehouses.AddObject(warehouse);
                var order = Order(db, "C029D");
                orderNo = order.OrderNo;
                // These stock-ins use the WaitingStockOut status, not the WaitStockOut used by the
                // customer-order tests.
                first = StockIn(db, order, (byte)StockOutStatus.WaitingStockOut).UniqueId;
                second = StockIn(db, order, (byte)StockOutStatus.WaitingStockOut).UniqueId;
                db.SaveChanges();
                target = warehouse.WarehouseId;
            }

            using (var db = new ErpEntities())
            {
                // The context is passed in and saved by the test afterwards, so the checks below
                // read what the service added to it. Warehouse 2 is the stock-ins' own warehouse.
                Assert.True(service.CreateStockOutOrderByOwnerless(db, new List<Guid> { first, second }, 2, target, StockOutTypes.Housekeeping));
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                var stockIns = db.StockInOrders.Where(s => s.CustomerOrderNo == orderNo).ToList();
                // The ownerless path marks its goods FinishedStockOut, unlike the customer-order
                // path, which leaves them InStock.
                Assert.All(stockIns, s => Assert.Equal((byte)StockOutStatus.FinishedStockOut, s.StockOutStatuId));
                var outId = stockIns[0].StockOutOrderId;
                // Both parcels share one stock-out instead of getting one each.
                Assert.All(stockIns, s => Assert.Equal(outId, s.StockOutOrderId));
                var stockOut = db.StockOutOrders.Single(o => o.StockOutOrderId == outId);
                Assert.Equal("Bangkok", stockOut.ReceiverName);
                Assert.Equal("9 Rama IV", stockOut.Address);
                Assert.Equal(77, stockOut.DistrictId);
                // The customer code still comes from the goods' order even though the receiver is
                // the warehouse.
                Assert.Equal("C029D", stockOut.CustomerCode);
                Assert.Equal((byte)StockOutTypes.Housekeeping, stockOut.StockOutTypeId.Value);
            }
        }

        [Fact]
        public void ABoxIsHandedOutWithTheNamesOfItsWarehouseAndOfItsTargetWarehouse()
        {
            using (var db = new ErpEntities())
            {
                var from = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => w.WareHouseName = "Guangzhou");
                var to = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => w.WareHouseName = "Phnom Penh");
                db.Warehouses.AddObject(from);
                db.Warehouses.AddObject(to);
                // Status 10 is added only when it is missing, since the shared database may keep
                // it from an earlier run.
                if (!db.InStockStatus.Any(s => s.ID == 10))
                    db.InStockStatus.AddObject(SqlServerFixture.New<InStockStatu>(s => s.ID = 10));
                db.SaveChanges();
                // The box links both warehouses and status 10 by id only; the service has to
                // resolve the names.
                var box = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = "WB" + Guid.NewGuid().ToString("N").Substring(0, 8); b.WarehouseId = from.WarehouseId; b.TargetWarehouseId = to.WarehouseId; b.InStockStatusId = 10; });
                db.StockOutBoxes.AddObject(box);
                db.SaveChanges();

                // Called through the IWmsEntityService interface on a new WmsEntityService.
                var handed = ((Mellatec.Server.Services.Contracts.IWmsEntityService)new WmsEntityService()).GetStockOutBox(box);

                // Joining both names lets one assertion check the source and target names in that
                // order.
                Assert.Equal("Guangzhou Phnom Penh", handed.WarehouseName + " " + handed.TargetWarehouseName);
            }
        }

        [Fact]
        public void ASellersShipmentIsRefusedWhenNothingShipsOrItsTrackingNumberIsEnteredAlready()
        {
            // Random suffix, so this tracking number is new on every run before the seed row below
            // takes it.
            string number = "YT" + Guid.NewGuid().ToString("N").Substring(0, 12);
            using (var db = new ErpEntities())
            {
                // Seeds an express order under company 31 with the tracking number, so the first
                // call below finds it already entered.
                db.ExpressOrders.AddObject(SqlServerFixture.New<ExpressOrder>(e => { e.ExpressCompanyId = 31; e.ExpressNo = number; e.CreatedByName = "clerk"; }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                var purchase = new PurchaseOrder();
                var line = new List<ExpressOrders2PurchaseItems> { new ExpressOrders2PurchaseItems { PurchaseItemId = 1, Quantity = 2 } };
                var nothing = new List<ExpressOrders2PurchaseItems> { new ExpressOrders2PurchaseItems { PurchaseItemId = 1, Quantity = 0 } };

                // Same company 31 and same number: the service throws, and its message names the
                // duplicate number.
                var entered = Assert.Throws<Exception>(() => service.SaveExpressOrder(db, purchase, new List<PurchaseItem>(), line, 1, 31, number, DateTime.Now, 7, "clerk", Guid.NewGuid(), PackageSources.Api));
                Assert.Contains(number, entered.Message);
                // A fresh number but a line with quantity 0 is still refused, since nothing ships.
                Assert.Throws<Exception>(() => service.SaveExpressOrder(db, purchase, new List<PurchaseItem>(), nothing, 1, 31, "NEW" + number, DateTime.Now, 7, "clerk", Guid.NewGuid(), PackageSources.Api));
                // No lines at all is refused the same way.
                Assert.Throws<Exception>(() => service.SaveExpressOrder(db, purchase, new List<PurchaseItem>(), new List<ExpressOrders2PurchaseItems>(), 1, 31, "NEW" + number, DateTime.Now, 7, "clerk", Guid.NewGuid(), PackageSources.Api));
                // "NEW" + number also ends with number, so a count of 1 proves neither refused
                // call added a row.
                Assert.Equal(1, db.ExpressOrders.Count(e => e.ExpressNo.EndsWith(number)));
            }
        }

        [Fact]
        public void AnInternationalOrdersActualFreightIsE3sCarriageOfItsBillStoredOnce()
        {
            // "CTW" plus 8 hex digits serves as the bill code E3 is searched by.
            string orderNo = "CTW" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The remainder keeps the id below one billion while still varying from run to run.
            long po = DateTime.Now.Ticks % 1000000000;
            using (var db = new ErpEntities())
            {
                // The check-info row must exist before the call, since the service stores the
                // freight onto it.
                db.StockOutCheckInfoes.AddObject(SqlServerFixture.New<StockOutCheckInfo>(c => c.OrderNo = orderNo));
                db.SaveChanges();
            }
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO E3TEST.TAB_POINFO (POID, billcode) VALUES (@po, @bill); "
                + "INSERT INTO E3TEST.TAB_POIN (PO_ID, carriage) VALUES (@po, 120.5); INSERT INTO E3TEST.TAB_POIN (PO_ID, carriage) VALUES (@po, 79.5)", connection))
            {
                command.Parameters.AddWithValue("@po", po);
                command.Parameters.AddWithValue("@bill", orderNo);
                // One bill row with two carriage rows under the same PO id.
                command.ExecuteNonQuery();
            }

            using (var db = new ErpEntities())
            {
                // The result is the sum of the PO's carriage rows, 120.5 + 79.5 = 200.
                Assert.Equal(200m, service.CTWOrderNoActualPaymentFreightAmount(db, orderNo));
            }
            using (var db = new ErpEntities())
            {
                // A fresh context confirms that the 200 was saved to the check-info row and is not
                // only returned.
                Assert.Equal(200m, db.StockOutCheckInfoes.Single(c => c.OrderNo == orderNo).CTWActualFreightAmount.Value);
                // Stored once: the order is not looked up again, and an order E3 doesn't know is refused.
                Assert.Throws<Exception>(() => service.CTWOrderNoActualPaymentFreightAmount(db, orderNo));
                // This order exists in the ERP but has no E3 bill, so the call below throws.
                db.StockOutCheckInfoes.AddObject(SqlServerFixture.New<StockOutCheckInfo>(c => c.OrderNo = "X" + orderNo));
                db.SaveChanges();
                Assert.Throws<Exception>(() => service.CTWOrderNoActualPaymentFreightAmount(db, "X" + orderNo));
            }
        }
    }
}
