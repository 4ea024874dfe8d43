/*
 * Runs four background workers against the fixture's SQL Server database. Each test seeds rows
 * through ErpEntities or PassportEntities, calls the worker's Run synchronously, then reads the
 * rows back in a fresh context to check statuses, amounts and assignment. The constructor runs
 * before every test: it sets the background user, points the connection names at the fixture and
 * calls the four service registers, so that services resolve when the workers run. Codes and
 * numbers are built from new GUIDs, which keeps each test's own rows apart from rows left by
 * earlier runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using PelbeRex.Orders.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 024's workers through their own Run, as the worker server calls it after the registers.
    /// </summary>
    [Collection("SqlServer")]
    public class Part024WorkerTests
    {
        /// <summary>
        /// xUnit injects the fixture shared by the "SqlServer" collection, and tests in one
        /// collection never run in parallel with each other.
        /// </summary>
        public Part024WorkerTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            // Every test runs with background user 7 set on MellatecContext.Current.
            MellatecContext.Current.User = new Mellatec.Api.Domain.BackgroundUser { UserId = 7, NativeName = "clerk" };
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            SqlServerFixture.Configure("PassportEntities", sql.Entity("PassportModel"));
            // The registers run after the three connection names are configured and before any
            // worker's Run.
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            Mellatec.Passport.Services.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
        }

        [Fact]
        public void CustomerOrdersWorkerFindsTheServicesThatTheRegistersBind()
        {
            var bw = new BackgroundWorker { WorkerReportsProgress = true };
            var worker = new SystemAutoCustomerOrdersWorker();

            // Run takes the BackgroundWorker it is given. The test passes only if Run finishes
            // without throwing and keeps that same instance, which Assert.Same checks by
            // reference.
            worker.Run(bw);

            Assert.Same(bw, worker.BackgroundWorker);
        }

        [Fact]
        public void AShopsMakeUpPaymentLeftUnpaidThreeDaysIsRefusedAndItsItemsTakeTheChosenStatusAndANewOneWaits()
        {
            // The order has two items at shops 81 and 82, both with status 15, and one
            // MakePayment2Order request per shop with payment status 1 and OperationStatus 40.
            long orderId, expiredItem, waitingItem;
            Guid expired = Guid.NewGuid(), waiting = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + Guid.NewGuid().ToString("N").Substring(0, 8); c.CustomerName = "Anan"; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                var order = SqlServerFixture.New<CustomerOrder>(o =>
                {
                    o.OrderNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 10); o.CustomerId = customer.CustomerId; o.Status = 4; o.PaidAmount = 0m;
                });
                // Items added to the order's collection before AddObject are inserted with it by a
                // single SaveChanges, which also fills in their ItemId values.
                foreach (var shop in new long[] { 81, 82 })
                    order.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 1; i.Status = 15; i.ShopId = shop; i.GoodsName = "Shirt"; }));
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                orderId = order.OrderId;
                expiredItem = order.CustomerOrderItems.Single(i => i.ShopId == 81).ItemId;
                waitingItem = order.CustomerOrderItems.Single(i => i.ShopId == 82).ItemId;
                // Each tuple is (request id, shop, day offset). A request created 4 days ago is
                // past the three-day limit; one created now is not.
                foreach (var request in new[] { Tuple.Create(expired, 81L, -4), Tuple.Create(waiting, 82L, 0) })
                {
                    db.MakePayment2Order.AddObject(SqlServerFixture.New<MakePayment2Order>(m =>
                    {
                        m.ID = request.Item1; m.OrderID = orderId; m.ShopID = request.Item2; m.MakePaymentTypeId = 1; m.MakePaymentStatuId = 1;
                        m.OperationStatus = 40; m.CreatedOn = DateTime.Now.AddDays(request.Item3);
                    }));
                }
                db.SaveChanges();
            }

            new CancelThePurchasePriceCustomerOrderWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities())
            {
                // The expired request moves to status 3, and its shop's item takes 40, the
                // request's OperationStatus. The recent request and its item keep 1 and 15.
                Assert.Equal((byte)3, db.MakePayment2Order.Single(m => m.ID == expired).MakePaymentStatuId);
                Assert.Equal((byte)40, db.CustomerOrderItems.Single(i => i.ItemId == expiredItem).Status);
                Assert.Equal((byte)1, db.MakePayment2Order.Single(m => m.ID == waiting).MakePaymentStatuId);
                Assert.Equal((byte)15, db.CustomerOrderItems.Single(i => i.ItemId == waitingItem).Status);
            }
        }

        [Fact]
        public void APurchaserOnLineIsHandedThePaidOrdersOfHisWebsiteAndNotThoseOfAnother()
        {
            // The website id is the hash masked to 14 bits plus 50000, so it falls in
            // 50000..66383. For example, a hash of 0x12345 masks to 0x2345 = 9029, giving 59029.
            // website + 1 then serves as another website.
            int website = (Guid.NewGuid().GetHashCode() & 0x3fff) + 50000;
            long userId;
            using (var db = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                var user = new Mellatec.Data.Passport.SqlClient.User
                {
                    LoginName = "p" + Guid.NewGuid().ToString("N").Substring(0, 10), NativeName = "Pim", PasswordSalt = "", Password = "", UniqueId = Guid.NewGuid(),
                    UserStatusId = (int)Mellatec.Data.Passport.SqlClient.UserStatus.PASS_EXAMINE
                };
                db.Users.AddObject(user);
                db.SaveChanges();
                userId = user.UserID;
                // The user is linked to the website as a purchaser. The session row, modified just
                // now, is what makes the user count as online.
                db.User2Websites.AddObject(SqlServerFixture.New<Mellatec.Data.Passport.SqlClient.User2Websites>(w => { w.UserId = userId; w.WebsiteId = website; w.IsPurchase = true; }));
                db.UserSessions.AddObject(SqlServerFixture.New<Mellatec.Data.Passport.SqlClient.UserSession>(u => { u.UserId = userId; u.ModifiedOn = DateTime.Now; }));
                db.SaveChanges();
            }
            long mine, other;
            using (var db = new ErpEntities())
            {
                // Two paid-audited orders with status 5, one on the user's website and one on the
                // next, each with a single item at status 3.
                var orders = new[] { website, website + 1 }.Select(w => SqlServerFixture.New<CustomerOrder>(o =>
                {
                    o.OrderNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 10); o.WebsiteId = w; o.Status = 5; o.PaidAmount = 0m; o.PayAuditOn = DateTime.Now;
                    o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 1; i.Status = 3; i.GoodsName = "Shirt"; }));
                })).ToList();
                orders.ForEach(db.CustomerOrders.AddObject);
                db.SaveChanges();
                mine = orders[0].OrderId;
                other = orders[1].OrderId;
            }

            new SystemAutoAssignCSWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities())
            {
                var assigned = db.CustomerOrders.Single(o => o.OrderId == mine);
                // Only the order on the user's website moves to 11. Its item moves with it, it is
                // assigned to the user and it gains a trace row. The other order keeps 5 and has
                // no assignee.
                Assert.Equal((byte)11, assigned.Status);
                Assert.Equal(userId, assigned.AssignedPurchasingById);
                Assert.Equal((byte)11, db.CustomerOrderItems.Single(i => i.OrderId == mine).Status);
                Assert.True(db.CustomerOrderTraces.Any(t => t.OrderId == mine));
                var left = db.CustomerOrders.Single(o => o.OrderId == other);
                Assert.Equal((byte)5, left.Status);
                Assert.Null(left.AssignedPurchasingById);
            }
        }

        [Fact]
        public void AuditOfAPayLaterCustomersOrderOnWebsite1PricesItAndCountsItsShopAndLeavesAnotherWebsitesOrder()
        {
            long audited, other;
            using (var db = new ErpEntities())
            {
                // IsPayFreightLater marks the customer as paying later, which is the case this
                // audit handles.
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + Guid.NewGuid().ToString("N").Substring(0, 8); c.CustomerName = "Anan"; c.IsPayFreightLater = true; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                var orders = new[] { 1, 2 }.Select(w => SqlServerFixture.New<CustomerOrder>(o =>
                {
                    o.OrderNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 10); o.CustomerId = customer.CustomerId; o.WebsiteId = w; o.Status = 0;
                    o.PaidAmount = 0m; o.CustomerCurrencyCode = "RMB"; o.CreatedOn = DateTime.Now.AddYears(1);
                    o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i =>
                    {
                        // The one item costs 2 × 10 = 20, which is the total the audit is expected
                        // to produce.
                        i.Quantity = 2; i.Price = 10m; i.MallId = 1; i.ShopId = 5; i.GoodsName = "Shirt"; i.SystemAuditOn = DateTime.Now;
                    }));
                })).ToList();
                orders.ForEach(db.CustomerOrders.AddObject);
                db.SaveChanges();
                // Each item gets audit type 1 through OrderGoodId. This needs the ItemId values
                // that the previous SaveChanges filled in.
                foreach (var order in orders)
                    db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(new CustomerOrderItem2OrderItemsAuditTypes { ID = Guid.NewGuid(), OrderGoodId = order.CustomerOrderItems.Single().ItemId, OrderItemsAuditTypeId = 1 });
                db.SaveChanges();
                audited = orders[0].OrderId;
                other = orders[1].OrderId;
            }

            new SystemAutoAuditCustomerOrderWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == audited);
                // The website 1 order moves to status 3 with TotalPayment 20 (2 × 10) and
                // warehouse 4, and its item to status 1. A CustomerOrder2Shops row for shop 5 now
                // exists with Cn2CnFreight 20. The website 2 order stays at 0.
                Assert.Equal((byte)3, order.Status);
                Assert.Equal(20m, order.TotalPayment);
                Assert.Equal(4, order.WarehouseId);
                Assert.Equal((byte)1, db.CustomerOrderItems.Single(i => i.OrderId == audited).Status);
                Assert.Equal(20m, db.CustomerOrder2Shops.Single(s => s.OrderId == audited && s.ShopId == 5).Cn2CnFreight);
                Assert.Equal((byte)0, db.CustomerOrders.Single(o => o.OrderId == other).Status);
            }
        }

        [Fact]
        public void AuditChargesNothingForAnItemMarkedOutOfStock()
        {
            long orderId;
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C" + Guid.NewGuid().ToString("N").Substring(0, 8); c.CustomerName = "Anan"; c.IsPayFreightLater = true; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                var order = SqlServerFixture.New<CustomerOrder>(o =>
                {
                    o.OrderNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 10); o.CustomerId = customer.CustomerId; o.WebsiteId = 1; o.Status = 0;
                    o.PaidAmount = 0m; o.CustomerCurrencyCode = "RMB"; o.CreatedOn = DateTime.Now.AddYears(1);
                    // Two items: 2 × 10 = 20 and 3 × 5 = 15, so a total of 35 if both were
                    // charged.
                    foreach (var (quantity, price) in new[] { (2, 10m), (3, 5m) })
                        o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i =>
                        {
                            i.Quantity = quantity; i.Price = price; i.MallId = 1; i.ShopId = 5; i.GoodsName = "Shirt"; i.SystemAuditOn = DateTime.Now;
                        }));
                    // The shop's fee row exists already, so the worker adds none.
                    o.CustomerOrder2Shops.Add(SqlServerFixture.New<CustomerOrder2Shops>(f => { f.ShopId = 5; }));
                });
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                // Audit type 2 marks the second item out of stock.
                var items = order.CustomerOrderItems.OrderBy(i => i.ItemId).ToList();
                // Sorted by ItemId, the item at k = 0 gets type 1 and the one at k = 1 gets type
                // 2. The expected 20 holds only if the 2 × 10 item has the lower ItemId; the other
                // way round, the total would be 15.
                for (int k = 0; k < items.Count; k++)
                    db.CustomerOrderItem2OrderItemsAuditTypes.AddObject(new CustomerOrderItem2OrderItemsAuditTypes { ID = Guid.NewGuid(), OrderGoodId = items[k].ItemId, OrderItemsAuditTypeId = (byte)(k + 1) });
                db.SaveChanges();
                orderId = order.OrderId;
            }

            new SystemAutoAuditCustomerOrderWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == orderId);
                Assert.Equal((byte)3, order.Status);
                // TotalPayment is 20 rather than 35, so the out-of-stock item adds nothing to the
                // charge.
                Assert.Equal(20m, order.TotalPayment);
            }
        }
    }
}
