/*
 * Runs each automatic stock-out worker once over freshly seeded rows. It then checks which waiting
 * stock-in records were linked to a stock-out order, and that order's type, warehouses and copied
 * fields. Helpers build a shelf location, a customer order and a waiting stock-in. StockOuts then
 * reads back each stock-in's StockOutOrderId in a fresh context and yields null for records a
 * worker left alone. Most workers are started in-process through Run with a BackgroundWorker; one
 * runs through WorkerServerRun as the worker server's system user. The constructor registers
 * services and clears waiting records from other runs, because the workers pick across the whole
 * shared database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using PelbeRex.Wms.Services;
using Xunit;
using Customer = Mellatec.Data.SqlClient.Customer;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockOutMode = Mellatec.Api.Enums.StockOutMode;
using StorageLocation = Mellatec.Data.SqlClient.StorageLocation;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Erp.Tests
{
    /// <summary>
    /// 029's stock-out workers, each through its own Run on the SQL Server stand-in: which waiting goods each gathers
    /// into a stock-out order (made by StorageService), of which type, and which it leaves.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029StockOutWorkerTests
    {
        readonly SqlServerFixture sql;

        /// <summary>
        /// Runs before every test. The service registration and the cleanup must happen before any
        /// worker is started.
        /// </summary>
        public Part029StockOutWorkerTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk" };
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            // Maps the storage service interface to StorageService in the kernel before any worker
            // runs.
            Kernel.AddService<IStorageService, StorageService>();
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            // Goods other tests left waiting would join these workers' stock-outs: they are set gone out first.
            using (var connection = sql.Open())
            using (var command = new SqlCommand("UPDATE logistics.StockInOrders SET StockOutStatuId = 15 WHERE StockOutStatuId = 5 AND StockOutOrderId IS NULL", connection))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// BackgroundWorker.ReportProgress throws InvalidOperationException when
        /// WorkerReportsProgress is false, so every Run gets a worker that allows progress reports.
        /// </summary>
        static BackgroundWorker Worker() => new BackgroundWorker { WorkerReportsProgress = true };

        /// <summary>
        /// Saves a location of type 1 at once and returns its identity id, which Waiting stores as
        /// the stock-in's LocationId.
        /// </summary>
        static long Shelf(ErpEntities db)
        {
            var shelf = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 1);
            db.StorageLocations.AddObject(shelf);
            db.SaveChanges();
            return shelf.LocationId;
        }

        /// <summary>
        /// Adds an order without saving it, and callers save. Its number is set here, so stock-ins
        /// can copy it before the save. customer_id defaults to 0, and only the Bangkok test passes
        /// a real customer.
        /// </summary>
        static CustomerOrder Order(ErpEntities db, string code, long customer_id = 0)
        {
            var order = SqlServerFixture.New<CustomerOrder>(o =>
            {
                o.OrderNo = "ON" + Guid.NewGuid().ToString("N").Substring(0, 10);
                o.CustomerCode = code;
                o.CustomerId = customer_id;
                o.WarehouseId = 9;
                o.DistrictId = 4;
                o.ReceiverName = "Somchai";
            });
            db.CustomerOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// Adds, without saving, a stock-in in WaitStockOut that is flagged for normal stock-out,
        /// the state the workers look for. Callers change single fields on the returned entity
        /// before their own SaveChanges. The warehouse defaults to 2 and the target warehouse to
        /// none.
        /// </summary>
        static StockInOrder Waiting(ErpEntities db, CustomerOrder order, long location_id, DateTime created_on, int warehouse_id = 2, int? target_warehouse_id = null)
        {
            var stockIn = SqlServerFixture.New<StockInOrder>(s =>
            {
                s.StockInSerialNo = "SI" + Guid.NewGuid().ToString("N").Substring(0, 10);
                s.CustomerOrderNo = order.OrderNo;
                s.CustomerCode = order.CustomerCode;
                s.WarehouseId = warehouse_id;
                s.TargetWarehouseId = target_warehouse_id;
                s.LocationId = location_id;
                s.StockOutStatuId = (byte)StockOutStatus.WaitStockOut;
                s.IsNormalStockOut = true;
                s.CreatedOn = created_on;
            });
            db.StockInOrders.AddObject(stockIn);
            return stockIn;
        }

        /// <summary>
        /// Maps each stock-in's UniqueId to its stock-out order, or to null when it has no
        /// StockOutOrderId. It uses its own context, so it sees what the worker committed. Single
        /// throws if a UniqueId names no stock-in.
        /// </summary>
        static Dictionary<Guid, StockOutOrder> StockOuts(params Guid[] stock_ins)
        {
            using (var db = new ErpEntities())
            {
                return stock_ins.ToDictionary(id => id, id =>
                {
                    var outId = db.StockInOrders.Single(s => s.UniqueId == id).StockOutOrderId;
                    return outId == null ? null : db.StockOutOrders.Single(o => o.StockOutOrderId == outId);
                });
            }
        }

        [Fact]
        public void Enough72HoursShipsAnOrderWhoseGoodsWaitedThreeDaysWithItsYoungerGoodsAndLeavesYoungOrders()
        {
            Guid old, sibling, young;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                var waited = Order(db, "C72A");
                var fresh = Order(db, "C72B");
                // 80 hours is past three days and 60 is not. The 2-hour sibling shares the old
                // stock-in's order, so it is expected to go out with it despite its age.
                old = Waiting(db, waited, shelf, DateTime.Now.AddHours(-80)).UniqueId;
                sibling = Waiting(db, waited, shelf, DateTime.Now.AddHours(-2)).UniqueId;
                young = Waiting(db, fresh, shelf, DateTime.Now.AddHours(-60)).UniqueId;
                db.SaveChanges();
            }

            new AutoCreateStockOutOrderOfEnough72Hours().Run(Worker());

            var outs = StockOuts(old, sibling, young);
            Assert.NotNull(outs[old]);
            Assert.Equal((byte)StockOutTypes.满72小时自动出库单, outs[old].StockOutTypeId);
            Assert.Equal("C72A", outs[old].CustomerCode);
            // The ?. operator makes a missing sibling link fail as an inequality, not as a null
            // reference exception.
            Assert.Equal(outs[old].StockOutOrderId, outs[sibling]?.StockOutOrderId);
            Assert.Null(outs[young]);
        }

        [Fact]
        public void Enough48HoursShipsEachOrdersWaitingGoodsTogetherPerWarehouse()
        {
            Guid first, second, elsewhere, held;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                var order = Order(db, "C48A");
                first = Waiting(db, order, shelf, DateTime.Now.AddHours(-1)).UniqueId;
                second = Waiting(db, order, shelf, DateTime.Now.AddHours(-1)).UniqueId;
                // Same order and age but warehouse 3, so it is expected in a stock-out of its own
                // for that warehouse.
                elsewhere = Waiting(db, order, shelf, DateTime.Now.AddHours(-1), warehouse_id: 3).UniqueId;
                // Goods not to go out normally wait, whether or not they start a group.
                var notNormal = Waiting(db, order, shelf, DateTime.Now.AddHours(-1));
                notNormal.IsNormalStockOut = false;
                held = notNormal.UniqueId;
                db.SaveChanges();
            }

            // As the worker server runs it: its system user makes the stock-outs.
            WorkerServerRun.Run(sql, typeof(AutoCreateStockOutOrderOfEnough48Hours).FullName);

            var outs = StockOuts(first, second, elsewhere, held);
            Assert.Null(outs[held]);
            Assert.Equal((byte)StockOutTypes.SetAsideTransport_stockOutOnWareHouse, outs[first].StockOutTypeId);
            // CreatedByName comes from the worker server's system user, not from the user set in
            // the constructor.
            Assert.Equal("系统", outs[first].CreatedByName);
            Assert.Equal(outs[first].StockOutOrderId, outs[second].StockOutOrderId);
            Assert.Equal(3, outs[elsewhere].WarehouseId);
            // Warehouses 2 and 3 end in different stock-out orders even though the goods share one
            // customer order.
            Assert.NotEqual(outs[first].StockOutOrderId, outs[elsewhere].StockOutOrderId);
        }

        [Fact]
        public void Enough96HoursForcesOutTheLodaWarehousesOrdersThatWaitedFourDaysToTheirWarehouse()
        {
            Guid late, recent;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                // Both stock-ins sit in warehouse 5 with target 9. Only the 100-hour one is past
                // four days (96 hours), while 50 hours is not.
                late = Waiting(db, Order(db, "C96A"), shelf, DateTime.Now.AddHours(-100), warehouse_id: 5, target_warehouse_id: 9).UniqueId;
                recent = Waiting(db, Order(db, "C96B"), shelf, DateTime.Now.AddHours(-50), warehouse_id: 5, target_warehouse_id: 9).UniqueId;
                db.SaveChanges();
            }

            new AutoCreateStockOutOrderOfEnough96Hours().Run(Worker());

            var outs = StockOuts(late, recent);
            Assert.Equal((byte)StockOutTypes.LODAN_TIME_OUT_STOCK_OUT_ORDER, outs[late].StockOutTypeId);
            // The stock-out takes the stock-in's target warehouse, 9.
            Assert.Equal(9, outs[late].TargetWarehouseId);
            Assert.Null(outs[recent]);
        }

        [Fact]
        public void GoodsArrivedInBangkokGoOutForCustomersWhoseGoodsLeaveAutomatically()
        {
            Guid automatic, manual;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                // Goods first of an order number that names no order: skipped, the others still go out.
                Waiting(db, SqlServerFixture.New<CustomerOrder>(o => o.OrderNo = "ON" + Guid.NewGuid().ToString("N").Substring(0, 10)), shelf, DateTime.Now, warehouse_id: (int)Warehouses.BangKok);
                db.SaveChanges();
                // The two customers differ only in their stock-out mode: Auto, and one waiting on
                // the salesman.
                var auto = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CBKA"; c.NativeStockOutModeId = (byte)StockOutMode.Auto; });
                var held = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CBKB"; c.NativeStockOutModeId = (byte)StockOutMode.WaitingToSalesmanToUpdateTheReceivingAccount; });
                db.Customers.AddObject(auto);
                db.Customers.AddObject(held);
                db.SaveChanges();
                // Passes the saved CustomerId, so each order points at its customer and the mode
                // can be looked up.
                automatic = Waiting(db, Order(db, "CBKA", auto.CustomerId), shelf, DateTime.Now, warehouse_id: (int)Warehouses.BangKok).UniqueId;
                manual = Waiting(db, Order(db, "CBKB", held.CustomerId), shelf, DateTime.Now, warehouse_id: (int)Warehouses.BangKok).UniqueId;
                db.SaveChanges();
            }

            new SendToThailandWhileReceived().Run(Worker());

            var outs = StockOuts(automatic, manual);
            // Goods of the automatic customer go out with type Other. The held customer's goods
            // stay unlinked.
            Assert.Equal((byte)StockOutTypes.Other, outs[automatic].StockOutTypeId);
            Assert.Null(outs[manual]);
        }

        [Fact]
        public void BrandOrderWorkerShipsAnOrdersWaitingAirGoodsByOrderNumberAndLeavesItsOtherGoods()
        {
            Guid air1, air2, land;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                var order = Order(db, "CBRA");
                // Three stock-ins on one order with freight types CE, CE and LT. Only the two CE
                // records are expected in the order-number stock-out.
                var goods = new[] { "CE", "CE", "LT" }.Select(type =>
                {
                    var s = Waiting(db, order, shelf, DateTime.Now);
                    s.TransnationalFreightTypes = type;
                    return s.UniqueId;
                }).ToList();
                db.SaveChanges();
                air1 = goods[0]; air2 = goods[1]; land = goods[2];
            }

            new AutoCreateStockOutOrderByBrandOrder().Run(Worker());

            var outs = StockOuts(air1, air2, land);
            Assert.Equal((byte)StockOutTypes.订单号出库, outs[air1].StockOutTypeId);
            Assert.Equal(outs[air1].StockOutOrderId, outs[air2].StockOutOrderId);
            Assert.Null(outs[land]);
        }

        [Fact]
        public void OwnlessPackageWorkerMovesStockingGoodsOfSmallQuantitiesFromBritainToWarehouse6InOneOrder()
        {
            Guid small1, small2, many;
            Mellatec.Data.SqlClient.Warehouse target;
            using (var db = new ErpEntities())
            {
                // The worker sends to warehouse 6, whose address the order takes (its id given: other tests' warehouses may
                // already hold higher ids).
                if (!db.Warehouses.Any(w => w.WarehouseId == 6))
                    using (var c = sql.Open())
                        new SqlCommand("INSERT INTO logistics.Warehouses (WarehouseId, WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) " +
                            "VALUES (6, N'Bangkok', N'', 0, N'9 Rama IV', N'', N'', N'', N'', N'', 77, N'', N'', 0, 0, 0, GETDATE(), 0, N'', GETDATE(), 0, N'', 0, NEWID())", c).ExecuteNonQuery();
                // Read back through the model, so its Address can be compared with the stock-out's
                // address at the end.
                target = db.Warehouses.Single(w => w.WarehouseId == 6);
                var shelf = Shelf(db);
                var stocking = Order(db, "TH备货单");
                // Quantities 2, 5 and 6: the first two are expected to move and the 6 to stay, so
                // the small-quantity limit lies between 5 and 6.
                var goods = new[] { 2, 5, 6 }.Select(quantity =>
                {
                    var s = Waiting(db, stocking, shelf, DateTime.Now, warehouse_id: 5);
                    // Saved before its detail is added, so s.StockInOrderId holds the identity
                    // value the detail needs.
                    db.SaveChanges();
                    db.StockInOrderDetails.AddObject(SqlServerFixture.New<StockInOrderDetail>(d => { d.StockInOrderId = s.StockInOrderId; d.Quantity = quantity; }));
                    return s.UniqueId;
                }).ToList();
                db.SaveChanges();
                small1 = goods[0]; small2 = goods[1]; many = goods[2];
            }

            new AutoCreateStockOutOrderOfOwnlessPackage().Run(Worker());

            var outs = StockOuts(small1, small2, many);
            var order = outs[small1];
            Assert.Equal((byte)StockOutTypes.InternalMove, order.StockOutTypeId);
            Assert.Equal(5, order.WarehouseId);
            Assert.Equal(6, order.TargetWarehouseId);
            // The stock-out copies warehouse 6's address rather than anything from the customer
            // order.
            Assert.Equal(target.Address, order.Address);
            Assert.Equal(order.StockOutOrderId, outs[small2].StockOutOrderId);
            Assert.Null(outs[many]);
        }

        [Fact]
        public void ContainerSignInRecordsTheReceiptAndLinksEachCainiaoCollectBoxPerWarehouseOfItsBoxes()
        {
            // The car record is received abroad into warehouse 7. Its receiver and receive time
            // are expected to reach the receipt record the worker creates.
            var car = SqlServerFixture.New<StockOutCarRecord>(c =>
            {
                c.RecordId = Guid.NewGuid(); c.ExpressNo = "CAR1"; c.TargetWarehouseId = 7;
                c.AbroadReceiveById = 8; c.AbroadReceiveByName = "receiver"; c.AbroadReceiveOn = new DateTime(2024, 3, 1);
            });
            var check = Guid.NewGuid();
            var collect = SqlServerFixture.New<StockOutCollectBox>(c =>
            {
                c.CheckUniqueId = check; c.CTWOrderNo = "CTW1"; c.DeletionStateCode = 0;
                c.TranationalFreightTypeId = (byte)TransnationalFreightTypeEnum.菜鸟;
            });
            // The pending task of this async type names the car through BussinessId; the worker is
            // expected to stamp its FinishTime.
            var task = SqlServerFixture.New<AsyncProcessingRecord>(r => { r.AsyncTypeId = (short)AsyncTypeEnum.绑定柜号签收; r.BussinessId = car.RecordId; });
            using (var db = new ErpEntities())
            {
                db.StockOutCarRecords.AddObject(car);
                // The link's byte ID is set by hand to one more than the current largest, so 0 + 1
                // = 1 on an empty table. The link ties the car to the check that the collect box
                // carries.
                db.StockOutCheck2CarRecords.AddObject(SqlServerFixture.New<StockOutCheck2CarRecords>(c => { c.ID = (byte)(db.StockOutCheck2CarRecords.Select(r => r.ID).ToList().DefaultIfEmpty().Max() + 1); c.CardRecordId = car.RecordId; c.CheckUniqueId = check; }));
                db.StockOutCollectBoxes.AddObject(collect);
                // Boxes in warehouses 2, 2 and 3. The two in warehouse 2 weigh 10 + 5 = 15, which
                // the link for warehouse 2 is expected to sum.
                foreach (var (warehouse, weight) in new[] { (2, 10m), (2, 5m), (3, 4m) })
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b => { b.CollectUniqueId = collect.UniqueId; b.WarehouseId = warehouse; b.AbroadBoxWeight = weight; b.AbroadBoxVolume = 0.1m; }));
                // A child package's box of a warehouse that the main package holds none of: its link carries the child's weight.
                var child = SqlServerFixture.New<StockOutCollectBox>(c => { c.ParentId = collect.UniqueId; c.DeletionStateCode = 0; });
                db.StockOutCollectBoxes.AddObject(child);
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b => { b.CollectUniqueId = child.UniqueId; b.WarehouseId = 5; b.AbroadBoxWeight = 6m; b.AbroadBoxVolume = 0.2m; }));
                db.AsyncProcessingRecords.AddObject(task);
                db.SaveChanges();
            }

            new SystemAsyncBySignCarCabinetPrcessingWorker().Run(Worker());

            using (var db = new ErpEntities())
            {
                var links = db.StockOutCollect2ReceiveRecords.Where(l => l.CollectUniqueId == collect.UniqueId).ToList();
                // One link for each warehouse 2, 3 and 5, the child package's warehouse 5
                // included.
                Assert.Equal(new[] { 2, 3, 5 }, links.Select(l => l.TargetWarehouseId.Value).OrderBy(w => w));
                Assert.Equal(15m, links.Single(l => l.TargetWarehouseId == 2).Weight);
                Assert.Equal(6m, links.Single(l => l.TargetWarehouseId == 5).Weight);
                // Every link is expected to point at the same receipt, which is read through the
                // first link.
                var receiptId = links[0].RecordId.Value;
                var receipt = db.AbroadReceiveRecords.Single(r => r.RecordId == receiptId);
                // The receipt takes the car's target warehouse 7 and its receive time.
                Assert.Equal(7, receipt.WarehouseId);
                Assert.Equal(new DateTime(2024, 3, 1), receipt.ReceivedOn);
                Assert.Equal(links[0].RecordId, links[1].RecordId);
                Assert.NotNull(db.AsyncProcessingRecords.Single(r => r.UniqueId == task.UniqueId).FinishTime);
            }
        }

        [Fact]
        public void GoodsIsReadyShipsDirectMailGoodsOneByOneAndAnOrderOnlyOnceAllItsPurchasesArrived()
        {
            var pending = new Dictionary<string, List<Guid>>();
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                // Adds count waiting stock-ins in warehouse 5 for one order. Each gets a
                // TempStockInOrder carrying its serial number and UniqueId, and the UniqueIds are
                // listed under name for the checks.
                void Pending(CustomerOrder order, string name, int count)
                {
                    pending[name] = new List<Guid>();
                    for (int i = 0; i < count; i++)
                    {
                        var s = Waiting(db, order, shelf, DateTime.Now, warehouse_id: 5);
                        db.TempStockInOrders.AddObject(SqlServerFixture.New<TempStockInOrder>(t =>
                        {
                            t.StockInSerialNo = s.StockInSerialNo; t.StockInOrderUniqueId = s.UniqueId; t.CustomerOrderNo = order.OrderNo; t.WarehouseId = 5;
                        }));
                        pending[name].Add(s.UniqueId);
                    }
                }
                var direct = Order(db, "CGRA");
                // Freight type 3 marks the order whose goods are expected to go out one stock-in
                // per stock-out order.
                direct.TransnationalFreightTypeId = 3;
                Pending(direct, "direct", 2);
                // An order whose only item is a gift has nothing left to arrive.
                var arrived = Order(db, "CGRB");
                arrived.TransnationalFreightTypeId = 1;
                Pending(arrived, "arrived", 2);
                var waiting = Order(db, "CGRC");
                waiting.TransnationalFreightTypeId = 1;
                Pending(waiting, "waiting", 1);
                db.SaveChanges();
                db.CustomerOrderItems.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = arrived.OrderId; i.Quantity = 0; }));
                // Quantity 2 on this order's only item; only 1 is stocked in below, so the order
                // still waits.
                var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = waiting.OrderId; i.Quantity = 2; });
                db.CustomerOrderItems.AddObject(item);
                db.SaveChanges();
                // Two bought, one stocked in so far.
                var purchase = SqlServerFixture.New<PurchaseItem>(p => { p.OrderGoodId = item.ItemId; p.PurchaseItemGoodsStatuId = 8; p.PurchaseQuantity = 2; });
                db.PurchaseItems.AddObject(purchase);
                db.SaveChanges();
                var waitingId = pending["waiting"][0];
                var stockIn = db.StockInOrders.Single(s => s.UniqueId == waitingId);
                // The detail tying the stock-in to the purchase holds quantity 1 of the 2 bought.
                db.StockInOrderDetails.AddObject(SqlServerFixture.New<StockInOrderDetail>(d => { d.StockInOrderId = stockIn.StockInOrderId; d.PurchaseItemId = purchase.PurchaseItemId; d.Quantity = 1; }));
                db.SaveChanges();
            }

            new GoodsIsReady().Run(Worker());

            var direct2 = StockOuts(pending["direct"].ToArray()).Values.ToList();
            Assert.All(direct2, o => Assert.Equal((byte)StockOutTypes.ReadyToStock, o.StockOutTypeId));
            // The two direct stock-ins of one order end in two separate stock-out orders.
            Assert.NotEqual(direct2[0].StockOutOrderId, direct2[1].StockOutOrderId);
            var arrived2 = StockOuts(pending["arrived"].ToArray()).Values.ToList();
            Assert.Equal((byte)StockOutTypes.ComeAndReady, arrived2[0].StockOutTypeId);
            // Both stock-ins of the fully arrived order share one stock-out order.
            Assert.Equal(arrived2[0].StockOutOrderId, arrived2[1].StockOutOrderId);
            Assert.Null(StockOuts(pending["waiting"].ToArray()).Values.Single());
        }

        [Fact]
        public void TransportPackageWorkerShipsADeliveredPackagesGoodsToItsTargetWarehouseAndMarksThePackageOut()
        {
            var expressNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid stockInId;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                // The express order's package source marks it as a transport package, which the
                // worker is expected to pick.
                var express = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressNo = expressNo; e.WarehouseId = 2; e.PackageSourceId = (byte)PackageSources.转运包裹; });
                db.ExpressOrders.AddObject(express);
                db.TransportPackages.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p =>
                {
                    // Express delivery with target warehouse 9. The receiver and district are
                    // expected on the stock-out order.
                    p.ExpressNo = expressNo; p.CustomerCode = "CTPA"; p.DeliveryTypeId = (byte)DeliveryTypeEnum.Express; p.TargetWarehouseId = 9;
                    p.DistrictId = 4; p.Address = "1 Sukhumvit"; p.ReceiverName = "Somchai";
                }));
                db.SaveChanges();
                // The worker passes over goods without a target warehouse (the model's CarRecordId is never null).
                var stockIn = Waiting(db, Order(db, "CTPA"), shelf, DateTime.Now, target_warehouse_id: 2);
                // The stock-in is tied to the package only through its express order.
                stockIn.ExpressOrderId = express.ExpressOrderId;
                db.SaveChanges();
                stockInId = stockIn.UniqueId;
                // The pending row carries its stock-in's id (the model takes that column for a store-generated key).
                using (var connection = sql.Open())
                using (var command = new SqlCommand("INSERT INTO dbo.TempStockInOrders (StockInOrderId, CreatedOn, CustomerCode, ExpressOrderId, PackageSourceId, StockInOrderUniqueId, StockInSerialNo, UniqueId, WarehouseId) "
                    + "VALUES (@id, GETDATE(), 'CTPA', @express, @source, @unique, @serial, NEWID(), 2)", connection))
                {
                    // Parameters carry the stock-in's ids and serial number, so the pending row
                    // matches the stock-in on every key the worker could use.
                    command.Parameters.AddWithValue("@id", stockIn.StockInOrderId);
                    command.Parameters.AddWithValue("@express", express.ExpressOrderId);
                    command.Parameters.AddWithValue("@source", (byte)PackageSources.转运包裹);
                    command.Parameters.AddWithValue("@unique", stockIn.UniqueId);
                    command.Parameters.AddWithValue("@serial", stockIn.StockInSerialNo);
                    command.ExecuteNonQuery();
                }
            }

            new AutoCreateStockOutOrderByTransportPackage().Run(Worker());

            var order = StockOuts(stockInId)[stockInId];
            Assert.Equal((byte)StockOutTypes.转运包裹, order.StockOutTypeId);
            // The stock-out leaves the package's warehouse 2 for its target 9.
            Assert.Equal(2, order.WarehouseId);
            Assert.Equal(9, order.TargetWarehouseId);
            Assert.Equal("Somchai", order.ReceiverName);
            using (var db = new ErpEntities())
            {
                // After the run the stock-in is marked out, and the next check expects its pending
                // row deleted.
                Assert.Equal((byte)StockOutStatus.出库, db.StockInOrders.Single(s => s.UniqueId == stockInId).StockOutStatuId);
                Assert.False(db.TempStockInOrders.Any(t => t.StockInOrderUniqueId == stockInId));
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                // The package's status and its China stock-out time are updated by the same run.
                Assert.Equal((byte)TransportPackageStatus.国内出库, package.TransportPackageStatuId);
                Assert.NotNull(package.ChinaStockOutOn);
            }
        }


        [Fact]
        public void UnusualOrderWorkerShipsTheListedCustomersWarehouseCollectedParcelsAtOnce()
        {
            // Three unique express numbers: one for the customer's parcel without a receiver, one
            // for its complete parcel, and one for the customer not named in the setting.
            string listed = "UN" + Guid.NewGuid().ToString("N").Substring(0, 10), other = "UN" + Guid.NewGuid().ToString("N").Substring(0, 10), unnamed = "UN" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var stockIns = new Dictionary<string, Guid>();
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                // CUNA is the customer the setting SpecCustomerStockOut names (tests' App.config); CUNB is not named.
                // CUNA's first parcel has no receiver, which a stock-out order needs: it fails and stays in the warehouse.
                foreach (var (expressNo, code) in new[] { (unnamed, "CUNA"), (listed, "CUNA"), (other, "CUNB") })
                {
                    var express = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressNo = expressNo; e.WarehouseId = 2; e.PackageSourceId = (byte)PackageSources.ChinaTransport; });
                    db.ExpressOrders.AddObject(express);
                    db.TransportPackages.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p =>
                    {
                        p.ExpressNo = expressNo; p.CustomerCode = code; p.DeliveryTypeId = (byte)DeliveryTypeEnum.ToWarehouse; p.WarehouseId = 2; p.TargetWarehouseId = 9;
                        // Only the parcel whose number is unnamed gets a null receiver.
                        p.ReceiverName = expressNo == unnamed ? null : "Somchai";
                    }));
                    db.SaveChanges();
                    var stockIn = Waiting(db, Order(db, code), shelf, DateTime.Now);
                    stockIn.ExpressOrderId = express.ExpressOrderId;
                    db.SaveChanges();
                    stockIns[code] = stockIn.UniqueId;
                }
            }

            new AutoCreateStockOutOrderByUnNormalOrder().Run(Worker());

            var outs = StockOuts(stockIns["CUNA"], stockIns["CUNB"]);
            var order = outs[stockIns["CUNA"]];
            // The complete parcel of the listed customer goes out with its package's target
            // warehouse 9.
            Assert.Equal((byte)StockOutTypes.SetAsideTransport_stockOutOnWareHouse, order.StockOutTypeId);
            Assert.Equal(9, order.TargetWarehouseId);
            Assert.Null(outs[stockIns["CUNB"]]);
            using (var db = new ErpEntities())
            {
                // Only the listed customer's complete parcel is marked Delivered; the other two
                // keep their status.
                Assert.Equal((byte)TransportPackageStatus.Delivered, db.TransportPackages.Single(p => p.ExpressNo == listed).TransportPackageStatuId);
                Assert.NotEqual((byte)TransportPackageStatus.Delivered, db.TransportPackages.Single(p => p.ExpressNo == other).TransportPackageStatuId);
                Assert.NotEqual((byte)TransportPackageStatus.Delivered, db.TransportPackages.Single(p => p.ExpressNo == unnamed).TransportPackageStatuId);
            }
        }

        [Fact]
        public void PriorityOutSendsQuicklyOnlyTheWaitingGoodsOfOrdersWithAnItemMarkedToGoOnArrival()
        {
            Guid marked, unmarked;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                var quick = Order(db, "CQS1");
                var plain = Order(db, "CQS2");
                db.SaveChanges();
                var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = quick.OrderId; i.Quantity = 1; });
                db.CustomerOrderItems.AddObject(item);
                db.CustomerOrderItems.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = plain.OrderId; i.Quantity = 1; }));
                // Only the quick order's item is marked to go out on arrival; the plain order has
                // an item but no mark.
                db.CustomerOrderItem2ArriveStockOut.AddObject(new CustomerOrderItem2ArriveStockOut { UniqueId = Guid.NewGuid(), ItemUniqueId = item.UniqueId });
                var goods = new[] { quick, plain }.Select(order =>
                {
                    // Both stock-ins target warehouse 6, and their pending rows carry the same
                    // target. Only the mark on the item tells them apart.
                    var s = Waiting(db, order, shelf, DateTime.Now, target_warehouse_id: 6);
                    db.TempStockInOrders.AddObject(SqlServerFixture.New<TempStockInOrder>(t =>
                    {
                        t.StockInOrderUniqueId = s.UniqueId; t.StockInSerialNo = s.StockInSerialNo; t.CustomerOrderNo = order.OrderNo;
                        t.CustomerCode = order.CustomerCode; t.WarehouseId = 2; t.TargetWarehouseId = 6; t.CreatedOn = DateTime.Now;
                    }));
                    return s.UniqueId;
                }).ToList();
                db.SaveChanges();
                marked = goods[0]; unmarked = goods[1];
            }

            new AutoCreateStockOutOrderOfPriorityOut().Run(Worker());

            var outs = StockOuts(marked, unmarked);
            // The marked order's goods go out with type QuickSend, and the unmarked order's goods
            // stay waiting.
            Assert.Equal((byte)StockOutTypes.QuickSend, outs[marked].StockOutTypeId);
            Assert.Null(outs[unmarked]);
        }

        [Fact]
        public void EveryDayCombineShipsTheWaitingGoodsOfPackageGroupsWhoseCombiningIsOverAndLeavesOpenGroups()
        {
            Guid over, open;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CEV1"; c.CustomerName = "Somchai"; }));
                // Builds one combine group: a record, a transport package and an express order,
                // then a stock-in with its pending row. ended sets IsEnd and an end time one day
                // ago, or else three days ahead. gone gives the stock-in the already-out status
                // instead of WaitStockOut.
                Guid Group(bool ended, bool gone = false)
                {
                    var record = SqlServerFixture.New<PackageCombineRecord>(r =>
                    {
                        r.CustomerCode = "CEV1"; r.WarehouseId = (int)Warehouses.CA美东仓; r.IsEnd = ended;
                        r.StartTime = DateTime.Now.AddDays(-5); r.EndTime = ended ? DateTime.Now.AddDays(-1) : DateTime.Now.AddDays(3);
                    });
                    string expressNo = "EV" + Guid.NewGuid().ToString("N").Substring(0, 10);
                    var express = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressNo = expressNo; e.CustomerCode = "CEV1"; e.WarehouseId = record.WarehouseId; });
                    db.PackageCombineRecords.AddObject(record);
                    db.TransportPackages.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p =>
                    {
                        // The package joins the group through CombinedShippingIdentifier, which
                        // holds the record's UniqueId.
                        p.ExpressNo = expressNo; p.CombinedShippingIdentifier = record.UniqueId; p.CustomerCode = "CEV1";
                        p.WarehouseId = record.WarehouseId; p.TargetWarehouseId = 6; p.DistrictId = 4; p.ReceiverName = "Somchai";
                    }));
                    db.ExpressOrders.AddObject(express);
                    db.SaveChanges();
                    var stockIn = SqlServerFixture.New<StockInOrder>(s =>
                    {
                        s.StockInSerialNo = "SE" + Guid.NewGuid().ToString("N").Substring(0, 10); s.ExpressOrderId = express.ExpressOrderId;
                        s.CustomerCode = "CEV1"; s.WarehouseId = record.WarehouseId; s.LocationId = shelf;
                        s.StockOutStatuId = gone ? (byte)StockOutStatus.已出库 : (byte)StockOutStatus.WaitStockOut; s.IsNormalStockOut = true;
                    });
                    db.StockInOrders.AddObject(stockIn);
                    db.TempStockInOrders.AddObject(SqlServerFixture.New<TempStockInOrder>(t =>
                    {
                        t.StockInOrderUniqueId = stockIn.UniqueId; t.StockInSerialNo = stockIn.StockInSerialNo; t.ExpressOrderId = express.ExpressOrderId;
                        // Freight type "1" as text on the pending row.
                        t.CustomerCode = "CEV1"; t.WarehouseId = record.WarehouseId; t.TransnationalFreightTypes = "1"; t.CreatedOn = DateTime.Now;
                    }));
                    db.SaveChanges();
                    return stockIn.UniqueId;
                }
                over = Group(true);
                open = Group(false);
                // An ended group whose goods went out already: no stock-out order is made for it.
                Group(true, gone: true);
            }

            new AutoCreateStockOutOrderByEveryDay().Run(Worker());

            var outs = StockOuts(over, open);
            Assert.Equal((byte)StockOutTypes.装箱出库, outs[over].StockOutTypeId);
            // The stock-out takes target warehouse 6 from the group's transport package.
            Assert.Equal(6, outs[over].TargetWarehouseId);
            Assert.Null(outs[open]);
            using (var db = new ErpEntities())
                Assert.Equal(1, db.StockOutOrders.Count(o => o.CustomerCode == "CEV1"));
        }

        [Fact]
        public void VvipParcelWorkerMakesNoOrderForAGroupWhoseGoodsWentOutAlreadyAndLeavesItsRecordOpen()
        {
            // The record is built outside the context, so its UniqueId can be read after the
            // context is disposed.
            var record = SqlServerFixture.New<PackageCombineRecord>(r =>
            {
                r.CustomerCode = "CVV1"; r.WarehouseId = (int)Warehouses.CA美东仓; r.IsEnd = true;
                r.StartTime = DateTime.Now.AddDays(-5); r.EndTime = DateTime.Now.AddDays(-1);
            });
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CVV1"; c.CustomerName = "Somchai"; }));
                // The VVIP code VV1 matches the VipCode on the pending row below, which ties the
                // goods to this VVIP user.
                db.VVipUser2Customers.AddObject(SqlServerFixture.New<VVipUser2Customer>(v => v.VVipCode = "VV1"));
                var express = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressNo = "VV" + Guid.NewGuid().ToString("N").Substring(0, 10); e.CustomerCode = "CVV1"; e.WarehouseId = record.WarehouseId; });
                db.PackageCombineRecords.AddObject(record);
                db.TransportPackages.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p =>
                {
                    p.ExpressNo = express.ExpressNo; p.CombinedShippingIdentifier = record.UniqueId; p.CustomerCode = "CVV1";
                    p.WarehouseId = record.WarehouseId; p.DistrictId = 4; p.ReceiverName = "Somchai";
                }));
                db.ExpressOrders.AddObject(express);
                db.SaveChanges();
                // The group's only goods went out already: nothing is left to ship.
                var stockIn = SqlServerFixture.New<StockInOrder>(s =>
                {
                    s.StockInSerialNo = "SV" + Guid.NewGuid().ToString("N").Substring(0, 10); s.ExpressOrderId = express.ExpressOrderId;
                    s.CustomerCode = "CVV1"; s.WarehouseId = record.WarehouseId; s.LocationId = shelf; s.StockOutStatuId = (byte)StockOutStatus.已出库;
                });
                db.StockInOrders.AddObject(stockIn);
                db.TempStockInOrders.AddObject(SqlServerFixture.New<TempStockInOrder>(t =>
                {
                    t.StockInOrderUniqueId = stockIn.UniqueId; t.StockInSerialNo = stockIn.StockInSerialNo; t.ExpressOrderId = express.ExpressOrderId;
                    // The pending row carries the VVIP code, while its stock-in already has the
                    // already-out status.
                    t.CustomerCode = "CVV1"; t.WarehouseId = record.WarehouseId; t.VipCode = "VV1"; t.TransnationalFreightTypes = "1"; t.CreatedOn = DateTime.Now;
                }));
                db.SaveChanges();
            }

            new AutoCreateStockOutByVvipUserPackage().Run(Worker());

            using (var db = new ErpEntities())
            {
                // No stock-out order is created for the customer.
                Assert.Equal(0, db.StockOutOrders.Count(o => o.CustomerCode == "CVV1"));
                // StockOutOn stays null, so the group's record is left open.
                Assert.Null(db.PackageCombineRecords.Single(r => r.UniqueId == record.UniqueId).StockOutOn);
            }
        }
    }
}
