/*
 * Integration tests that seed stock-in records waiting for stock-out in SQL Server, run the
 * automatic stock-out job once, then check which stock-out order each record was linked to, if
 * any. Each test writes its data through one ErpEntities context and saves it, then calls the job
 * with no arguments. It then reads the results in a fresh context, so the checks see what the job
 * wrote to the database rather than objects the seeding context still holds. The constructor runs
 * before every test and sets the connection strings, the current user and the storage service
 * registration the job relies on. Order and serial numbers are random, so reruns on the same
 * database do not collide.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using Xunit;
using Customer = Mellatec.Data.SqlClient.Customer;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StorageLocation = Mellatec.Data.SqlClient.StorageLocation;

namespace Erp.Tests
{
    /// <summary>
    /// 028's AutoStockOut on the SQL Server stand-in, with MARS on: the run reads the orders waiting in warehouse 1 and,
    /// while that reader is open, looks up each order and has 029's StorageService make its stock-out order.
    /// </summary>
    [Collection("SqlServer")]
    public class Part028AutoStockOutTests
    {
        public Part028AutoStockOutTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            // Sets the ambient current user (id 7) before anything runs; it is reset for each test
            // because the constructor runs per test.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk" };
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            // Adds MultipleActiveResultSets=True to this connection string by rewriting its
            // password segment. The run keeps a reader open while it issues further queries on the
            // same connection, and without MARS that second command fails.
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel").Replace("Password=stand-in", "Password=stand-in;MultipleActiveResultSets=True"));
            // Registers the StorageService implementation so the run can resolve IStorageService
            // when it makes stock-out orders.
            Kernel.AddService<IStorageService, StorageService>();
        }

        [Fact]
        public void WaitingOrdersGetTheStockOutTypeOfTheirPaymentAgeChinaReceiptOrCollectionMode()
        {
            string paidLongAgo, receivedInChina, collected, none;
            using (var db = new ErpEntities())
            {
                // The location is saved first so that its generated LocationId exists before any
                // stock-in record points at it.
                var shelf = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 1);
                db.StorageLocations.AddObject(shelf);
                db.SaveChanges();
                // Local factory that builds a customer with the given stock-out mode, an order in
                // warehouse 9 and a waiting stock-in record in warehouse 1. It returns the order
                // number used to find the record again, and the set callback runs last so each
                // case can override order fields.
                string Waiting(Action<CustomerOrder> set, byte? stockOutMode)
                {
                    var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C028"; c.CustomerName = "Somchai"; c.NativeStockOutModeId = stockOutMode; });
                    var order = SqlServerFixture.New<CustomerOrder>(o =>
                    {
                        // "AS" plus the first 10 hex digits of a new GUID gives a 12-character
                        // order number that is unique per run.
                        o.OrderNo = "AS" + Guid.NewGuid().ToString("N").Substring(0, 10);
                        o.CustomerCode = "C028";
                        o.WarehouseId = 9;
                        o.Address = "1 Sukhumvit";
                        o.ReceiverName = "Somchai";
                        o.Customer = customer;
                        set(o);
                    });
                    db.CustomerOrders.AddObject(order);
                    db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(s =>
                    {
                        s.StockInSerialNo = "SI" + Guid.NewGuid().ToString("N").Substring(0, 10);
                        s.CustomerOrderNo = order.OrderNo;
                        s.CustomerCode = "C028";
                        s.WarehouseId = 1;
                        s.LocationId = shelf.LocationId;
                        // The test relies on the run selecting records with WaitStockOut status
                        // and a normal stock-out flag.
                        s.StockOutStatuId = (byte)StockOutStatus.WaitStockOut;
                        s.IsNormalStockOut = true;
                    }));
                    return order.OrderNo;
                }
                // Pay audit 8 days ago with no mode expects HERS; audit 2 days ago with China
                // receipt finished expects HERAboard; no audit with mode 5 expects HERCollection;
                // audit 2 days ago with mode 1 expects no order.
                paidLongAgo = Waiting(o => o.PayAuditOn = DateTime.Now.AddDays(-8), null);
                receivedInChina = Waiting(o => { o.PayAuditOn = DateTime.Now.AddDays(-2); o.ChinaReceiveFinishedOn = DateTime.Now; }, null);
                collected = Waiting(o => { }, 5);
                none = Waiting(o => o.PayAuditOn = DateTime.Now.AddDays(-2), 1);
                // The factory only adds objects, so this single save writes all four cases at
                // once.
                db.SaveChanges();
            }

            new AutoStockOut().AutoCreateStockOutOrders();

            using (var db = new ErpEntities())
            {
                // Follows the record's StockOutOrderId to its order and casts the stored type id.
                // A null id means no order was made, and Single throws if the record is missing or
                // duplicated.
                StockOutTypes? TypeOf(string orderNo)
                {
                    var outId = db.StockInOrders.Single(s => s.CustomerOrderNo == orderNo).StockOutOrderId;
                    return outId == null ? (StockOutTypes?)null : (StockOutTypes)db.StockOutOrders.Single(o => o.StockOutOrderId == outId).StockOutTypeId.Value;
                }
                Assert.Equal(StockOutTypes.HERS, TypeOf(paidLongAgo));
                Assert.Equal(StockOutTypes.HERAboard, TypeOf(receivedInChina));
                Assert.Equal(StockOutTypes.HERCollection, TypeOf(collected));
                Assert.Null(TypeOf(none));
            }
        }

        [Fact]
        public void Warehouse4RecordsWaitingMoreThanTwoDaysGetAHousekeepingStockOut()
        {
            string old, recent;
            using (var db = new ErpEntities())
            {
                var shelf = SqlServerFixture.New<StorageLocation>(l => l.LocationTypeId = 1);
                db.StorageLocations.AddObject(shelf);
                db.SaveChanges();
                // Same factory shape, but records go to warehouse 4 with an explicit CreatedOn,
                // and the customer has no stock-out mode.
                string Waiting(DateTime createdOn)
                {
                    var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C028"; c.CustomerName = "Somchai"; });
                    var order = SqlServerFixture.New<CustomerOrder>(o =>
                    {
                        o.OrderNo = "HK" + Guid.NewGuid().ToString("N").Substring(0, 10);
                        o.CustomerCode = "C028";
                        o.WarehouseId = 9;
                        o.Address = "1 Sukhumvit";
                        o.ReceiverName = "Somchai";
                        o.Customer = customer;
                    });
                    db.CustomerOrders.AddObject(order);
                    db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(s =>
                    {
                        s.StockInSerialNo = "SI" + Guid.NewGuid().ToString("N").Substring(0, 10);
                        s.CustomerOrderNo = order.OrderNo;
                        s.CustomerCode = "C028";
                        s.WarehouseId = 4;
                        s.LocationId = shelf.LocationId;
                        s.StockOutStatuId = (byte)StockOutStatus.WaitStockOut;
                        s.IsNormalStockOut = true;
                        s.CreatedOn = createdOn;
                    }));
                    return order.OrderNo;
                }
                // Four days of waiting expects a Housekeeping stock-out; one day is under the
                // two-day cut and expects none.
                old = Waiting(DateTime.Now.AddDays(-4));
                recent = Waiting(DateTime.Now.AddDays(-1));
                db.SaveChanges();
            }

            // Calls the warehouse-record entry point rather than AutoCreateStockOutOrders.
            new AutoStockOut().StockInOrdersAutoStockOut();

            using (var db = new ErpEntities())
            {
                var outId = db.StockInOrders.Single(s => s.CustomerOrderNo == old).StockOutOrderId;
                Assert.NotNull(outId);
                // Compares against the stored nullable byte directly, so a missing type fails the
                // assert instead of throwing on a cast.
                Assert.Equal((byte)StockOutTypes.Housekeeping, db.StockOutOrders.Single(o => o.StockOutOrderId == outId).StockOutTypeId);
                Assert.Null(db.StockInOrders.Single(s => s.CustomerOrderNo == recent).StockOutOrderId);
            }
        }
    }
}
