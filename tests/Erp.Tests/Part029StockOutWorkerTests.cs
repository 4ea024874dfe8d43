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

        public Part029StockOutWorkerTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk" };
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            Kernel.AddService<IStorageService, StorageService>();
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            // Goods other tests left waiting would join these workers' stock-outs: they are set gone out first.
            using (var connection = sql.Open())
            using (var command = new SqlCommand("UPDATE logistics.StockInOrders SET StockOutStatuId = 15 WHERE StockOutStatuId = 5 AND StockOutOrderId IS NULL", connection))
                command.ExecuteNonQuery();
        }

        static BackgroundWorker Worker() => new BackgroundWorker { WorkerReportsProgress = true };

        static long Shelf(ErpEntities db)
        {
            var shelf = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 1);
            db.StorageLocations.AddObject(shelf);
            db.SaveChanges();
            return shelf.LocationId;
        }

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
            Assert.Equal(outs[old].StockOutOrderId, outs[sibling]?.StockOutOrderId);
            Assert.Null(outs[young]);
        }

        [Fact]
        public void Enough48HoursShipsEachOrdersWaitingGoodsTogetherPerWarehouse()
        {
            Guid first, second, elsewhere;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                var order = Order(db, "C48A");
                first = Waiting(db, order, shelf, DateTime.Now.AddHours(-1)).UniqueId;
                second = Waiting(db, order, shelf, DateTime.Now.AddHours(-1)).UniqueId;
                elsewhere = Waiting(db, order, shelf, DateTime.Now.AddHours(-1), warehouse_id: 3).UniqueId;
                db.SaveChanges();
            }

            new AutoCreateStockOutOrderOfEnough48Hours().Run(Worker());

            var outs = StockOuts(first, second, elsewhere);
            Assert.Equal((byte)StockOutTypes.SetAsideTransport_stockOutOnWareHouse, outs[first].StockOutTypeId);
            Assert.Equal(outs[first].StockOutOrderId, outs[second].StockOutOrderId);
            Assert.Equal(3, outs[elsewhere].WarehouseId);
            Assert.NotEqual(outs[first].StockOutOrderId, outs[elsewhere].StockOutOrderId);
        }

        [Fact]
        public void Enough96HoursForcesOutTheLodaWarehousesOrdersThatWaitedFourDaysToTheirWarehouse()
        {
            Guid late, recent;
            using (var db = new ErpEntities())
            {
                var shelf = Shelf(db);
                late = Waiting(db, Order(db, "C96A"), shelf, DateTime.Now.AddHours(-100), warehouse_id: 5, target_warehouse_id: 9).UniqueId;
                recent = Waiting(db, Order(db, "C96B"), shelf, DateTime.Now.AddHours(-50), warehouse_id: 5, target_warehouse_id: 9).UniqueId;
                db.SaveChanges();
            }

            new AutoCreateStockOutOrderOfEnough96Hours().Run(Worker());

            var outs = StockOuts(late, recent);
            Assert.Equal((byte)StockOutTypes.LODAN_TIME_OUT_STOCK_OUT_ORDER, outs[late].StockOutTypeId);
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
                var auto = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CBKA"; c.NativeStockOutModeId = (byte)StockOutMode.Auto; });
                var held = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "CBKB"; c.NativeStockOutModeId = (byte)StockOutMode.WaitingToSalesmanToUpdateTheReceivingAccount; });
                db.Customers.AddObject(auto);
                db.Customers.AddObject(held);
                db.SaveChanges();
                automatic = Waiting(db, Order(db, "CBKA", auto.CustomerId), shelf, DateTime.Now, warehouse_id: (int)Warehouses.BangKok).UniqueId;
                manual = Waiting(db, Order(db, "CBKB", held.CustomerId), shelf, DateTime.Now, warehouse_id: (int)Warehouses.BangKok).UniqueId;
                db.SaveChanges();
            }

            new SendToThailandWhileReceived().Run(Worker());

            var outs = StockOuts(automatic, manual);
            Assert.Equal((byte)StockOutTypes.Other, outs[automatic].StockOutTypeId);
            Assert.Null(outs[manual]);
        }
    }
}
