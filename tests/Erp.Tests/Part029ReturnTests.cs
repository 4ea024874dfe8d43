/*
 * Checks the return service on a real SQL Server database shared by every test in the SqlServer
 * collection. Each test seeds rows through SqlServerFixture.New in one ErpEntities context and
 * saves them. It then calls the service in a fresh context, so the service reads committed rows
 * and not entities cached by the seeding context. The three create-return tests never call
 * SaveChanges afterwards; they read what the service built from the entries the context holds in
 * the Added state. The status and list tests read back committed rows through new contexts.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Services;
using Xunit;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;

namespace Erp.Tests
{
    /// <summary>
    /// 029's ReturnService (through IReturnService, as 021, 023 and 025 call it) on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029ReturnTests
    {
        readonly SqlServerFixture sql;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test. The
        /// connection settings and the current user must be in place before any ErpEntities or
        /// service is created below.
        /// </summary>
        public Part029ReturnTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk", Language = "CN" };
            PelbeRex.Finance.Services.Register.ServiceRegister.Do(); // the finance lines a return files
        }

        [Fact]
        public void CustomerServiceReturnWhilePurchasingTakesOneShopsItemsUpToTheirQuantity()
        {
            long orderId, itemId;
            // A ten-character slice of a new Guid keeps the order number unique on the shared
            // database. The last assertion matches it against the return order's CustomerOrderNo.
            string orderNo = "R" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new ErpEntities())
            {
                // Rate 1 and price 10 keep the amounts plain. The item's quantity 5, set below, is
                // the cap that the refusal with 300.81.7 probes.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = orderNo; o.ExchangeRate = 1m; o.WarehouseId = 1; o.WebsiteId = 9; o.CustomerCode = "KH1"; });
                db.CustomerOrders.AddObject(order);
                // Saving first assigns the identity OrderId, which the item needs as its OrderId.
                db.SaveChanges();
                orderId = order.OrderId;
                // Quantity 5 is the most that may be returned; asking 6 below is refused.
                var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = orderId; i.Quantity = 5; i.Price = 10m; });
                db.CustomerOrderItems.AddObject(item);
                db.SaveChanges();
                itemId = item.ItemId;
            }
            IReturnService service = new ReturnService();
            // Builds a return request for the single seeded item from a shop id and a quantity.
            // Asking for it under shops 7 and 8 in one list is what makes the second refusal.
            Func<long, int, Mellatec.Api.Domain.CustomerOrderItem> asked = (shop, quantity) =>
                new Mellatec.Api.Domain.CustomerOrderItem { ItemId = itemId, ShopId = shop, ReturnQuantity = quantity, ReturnReasonId = 2, Price = 10m };

            // The refusals run in their own context, so no entity a refused call may have added
            // can reach the Added-state checks of the successful call below.
            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == orderId);
                // Runs the call expecting exactly MellatecException and hands back its ErrorCode
                // for comparison.
                Func<List<Mellatec.Api.Domain.CustomerOrderItem>, string> refused = list => Assert.Throws<MellatecException>(() =>
                    service.CreateReturnOrderWhilePurchasedByCs(db, order, list, ReturnOrderStatus.NoPass, ReturnOrderAuditStatus.NoPass, ReturnOrderTypes.PurchaseTypePlus)).ErrorCode;

                // An empty request list is refused with 300.81.4.
                Assert.Equal("300.81.4", refused(new List<Mellatec.Api.Domain.CustomerOrderItem>()));
                // Two requests from different shops, 7 and 8, in one call are refused with
                // 300.81.5; one call takes one shop's items.
                Assert.Equal("300.81.5", refused(new List<Mellatec.Api.Domain.CustomerOrderItem> { asked(7, 1), asked(8, 1) }));
                // Asking 6 of an item bought 5 times is refused with 300.81.7; the 2 asked below
                // stays within the cap.
                Assert.Equal("300.81.7", refused(new List<Mellatec.Api.Domain.CustomerOrderItem> { asked(7, 6) }));
            }

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == orderId);
                // Status and audit status NoPass with type PurchaseTypePlus; the returned list is
                // only checked for being empty.
                var trucks = service.CreateReturnOrderWhilePurchasedByCs(db, order, new List<Mellatec.Api.Domain.CustomerOrderItem> { asked(7, 2) },
                    ReturnOrderStatus.NoPass, ReturnOrderAuditStatus.NoPass, ReturnOrderTypes.PurchaseTypePlus);

                // Not passed yet: the return order and its item wait in the context, with no refund audit or fee.
                Assert.Empty(trucks);
                // Nothing is saved, so the created entities are collected from the context's Added
                // entries and filtered by type below.
                var added = db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).ToList();
                var returnOrder = added.OfType<ReturnOrder>().Single();
                Assert.StartsWith("RT", returnOrder.ReturnOrderNo);
                Assert.Equal(orderNo, returnOrder.CustomerOrderNo);
                Assert.Equal((byte)ReturnOrderStatus.NoPass, returnOrder.ReturnOrderStatuId);
                Assert.Equal((byte)ReturnOrderTypes.PurchaseTypePlus, returnOrder.ReturnOrderTypeId);
                // The return order takes the shop of the request, 7, as a nullable id.
                Assert.Equal((long?)7, returnOrder.ShopId);
                var returned = added.OfType<ReturnOrderItem>().Single();
                Assert.Equal(itemId, returned.CustomerOrderItemId);
                Assert.Equal(2, returned.ReturnQuantity);
                // The item carries its return order's ReturnOrderId even though neither has been
                // saved.
                Assert.Equal(returnOrder.ReturnOrderId, returned.ReturnOrderId);
                Assert.Empty(added.OfType<RefundAduit>());
            }
        }

        [Fact]
        public void AFinishedOrdersReturnOverTwoShopsRefundsThePayableAmountOnce()
        {
            long orderId;
            // One request per seeded item is built while seeding, so each request holds the ItemId
            // assigned by the save.
            var items = new List<Mellatec.Api.Domain.CustomerOrderItem>();
            using (var db = new ErpEntities())
            {
                // The order's customer currency is set here, unlike the first test.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "R" + Guid.NewGuid().ToString("N").Substring(0, 10); o.ExchangeRate = 1m; o.WarehouseId = 1; o.WebsiteId = 9; o.CustomerCode = "KH1"; o.CustomerCurrencyCode = "THB"; });
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                orderId = order.OrderId;
                // Two items on shops 7 and 8 make the return span two shops, which the next
                // assertions expect as two return orders.
                foreach (long shop in new long[] { 7, 8 })
                {
                    var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = orderId; i.ShopId = shop; i.Quantity = 2; i.Price = 10m; });
                    db.CustomerOrderItems.AddObject(item);
                    // Saved per item so that item.ItemId exists when its request is built on the
                    // next line.
                    db.SaveChanges();
                    // Each request returns 1 of 2 at price 10, so the goods returned are worth 1 ×
                    // 10 + 1 × 10 = 20 in all.
                    items.Add(new Mellatec.Api.Domain.CustomerOrderItem { ItemId = item.ItemId, CustomerOrderId = orderId, ShopId = shop, ReturnQuantity = 1, ReturnReasonId = 2, Price = 10m });
                }
            }

            using (var db = new ErpEntities())
            {
                // The payable amount is 15, below the 20 of returned goods, so the sums below show
                // that the passed amount, not the goods value, is what gets refunded. The last two
                // arguments are left null.
                new ReturnService().CreateReturnOrderForOrderFinish(db, items, 15m, null, null);

                // A return order for each shop; the 15 payable is refunded and filed as a goods fee once.
                var added = db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).ToList();
                Assert.Equal(2, added.OfType<ReturnOrder>().Count());
                // Summed over every added audit, so the check holds whether one audit or several
                // carry the 15, as long as the total is not doubled per shop.
                Assert.Equal(15m, added.OfType<RefundAduit>().Sum(a => a.ShouldPayment));
                Assert.Equal(15m, added.OfType<OrderItem2FinanceDetails>().Sum(d => d.Debit));
            }
        }

        [Fact]
        public void AChangeGoodsReturnFilesTheDomesticFreightInTheCustomerCurrency()
        {
            var items = new List<PurchaseOrderItem>();
            using (var db = new ErpEntities())
            {
                // Exchange rate 4 is the factor the freight assertion multiplies by.
                var order = SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "R" + Guid.NewGuid().ToString("N").Substring(0, 10); o.ExchangeRate = 4m; o.WarehouseId = 1; o.WebsiteId = 9; o.CustomerCode = "KH1"; o.CustomerCurrencyCode = "THB"; });
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                var item = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.OrderId = order.OrderId; i.ShopId = 7; i.Quantity = 1; i.Price = 10m; });
                db.CustomerOrderItems.AddObject(item);
                // Shop 7's link to the order carries 5 of domestic freight. This is the amount
                // expected back in the finance details.
                db.CustomerOrder2Shops.AddObject(SqlServerFixture.New<CustomerOrder2Shops>(s => { s.OrderId = order.OrderId; s.ShopId = 7; s.Cn2CnFreight = 5m; }));
                // The purchase order below needs an agent account id, so an account is saved
                // first.
                var account = SqlServerFixture.New<MallAgentAccount>(a => { a.AccountName = "buyer"; a.MallId = 1; });
                db.MallAgentAccounts.AddObject(account);
                db.SaveChanges();
                // The purchase order is tied to the customer order by its number and to shop 7,
                // the shop holding the freight.
                var purchase = SqlServerFixture.New<PurchaseOrder>(o => { o.PurchaseOrderNo = "PO-" + Guid.NewGuid().ToString("N").Substring(0, 8); o.CustomerOrderNo = order.OrderNo; o.ShopId = 7; o.WarehouseId = 1; o.MallAgentAccountsId = account.AccountId; });
                db.PurchaseOrders.AddObject(purchase);
                db.SaveChanges();
                // The purchase line points at the customer item both by id (OrderGoodId) and by
                // navigation (CustomerOrderItem).
                var bought = SqlServerFixture.New<PurchaseItem>(p => { p.PurchaseOrderId = purchase.PurchaseOrderId; p.OrderGoodId = item.ItemId; p.CustomerOrderItem = item; p.PurchaseQuantity = 1; p.PurchasePrice = 8m; });
                db.PurchaseItems.AddObject(bought);
                db.SaveChanges();
                // The request returns 1 purchased unit at purchase price 8.
                items.Add(new PurchaseOrderItem { PurchaseOrderId = purchase.PurchaseOrderId, PurchaseItemId = bought.PurchaseItemId, ReturnQuantity = 1, PurchasePrice = 8m, ReturnReasonId = 2 });
            }

            using (var db = new ErpEntities())
            {
                // Called with status NoPass and type PurchaseTypePlus, leaving the two optional
                // arguments null.
                new ReturnService().CreateReturnOrderForChangeGoods(db, items, null, null, ReturnOrderStatus.NoPass, ReturnOrderTypes.PurchaseTypePlus);

                // The 5 yuan of domestic freight is refunded at the order's rate 4, as the total counts it.
                var added = db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).ToList();
                // 5 × 4 = 20. Single demands exactly one added finance detail whose fee item is
                // the freight one, among whatever else the call files.
                Assert.Equal(20m, added.OfType<OrderItem2FinanceDetails>().Single(d => d.FeeItem == (byte)Mellatec.Api.Enums.FeeItems.Cn2CnFreight).Debit);
            }
        }

        [Fact]
        public void RefundAuditMovesTheReturnedPurchaseItemsToTheirFinancialStage()
        {
            var ids = new List<long>();
            using (var db = new ErpEntities())
            {
                var order = SqlServerFixture.New<PurchaseOrder>(o => o.PurchaseOrderNo = "PO-" + Guid.NewGuid().ToString("N").Substring(0, 8));
                db.PurchaseOrders.AddObject(order);
                db.SaveChanges();
                for (int i = 0; i < 2; i++)
                {
                    // Both purchase lines start at financial status 2, so any change below comes
                    // from the update calls.
                    var item = SqlServerFixture.New<PurchaseItem>(p => { p.PurchaseOrderId = order.PurchaseOrderId; p.PurchaseItemFinancialStatuId = 2; });
                    db.PurchaseItems.AddObject(item);
                    db.SaveChanges();
                    ids.Add(item.PurchaseItemId);
                }
            }
            IReturnService service = new ReturnService();

            // Each update runs in its own context, one with true and one with false, so only the
            // flag differs between the two stages asserted below.
            using (var db = new ErpEntities())
                service.UpDateOrderItemsFinanialStatus(db, new List<PurchaseOrderItem> { new PurchaseOrderItem { PurchaseItemId = ids[0] } }, true);
            using (var db = new ErpEntities())
                service.UpDateOrderItemsFinanialStatus(db, new List<PurchaseOrderItem> { new PurchaseOrderItem { PurchaseItemId = ids[1] } }, false);

            using (var db = new ErpEntities())
            {
                // Read in a fresh context, so the values are what the update calls committed.
                var status = db.PurchaseItems.Where(p => ids.Contains(p.PurchaseItemId)).ToDictionary(p => p.PurchaseItemId, p => p.PurchaseItemFinancialStatuId);
                Assert.Equal((byte)PurchaseFinancialStatus.WaitForPurchaserRetire, status[ids[0]]);
                Assert.Equal((byte)PurchaseFinancialStatus.PurchaserFinancialAudit, status[ids[1]]);
            }
            // An empty list is expected to throw a plain Exception. Assert.Throws matches the
            // exact type, so a derived exception type would fail this check.
            Assert.Throws<Exception>(() => service.UpDateOrderItemsFinanialStatus(new ErpEntities(), new List<PurchaseOrderItem>(), true));
        }

        [Fact]
        public void CustomersReturnOrderListHoldsItsLiveOrdersNewestFirstWithTheirThaiNames()
        {
            // A unique customer code keeps this customer's return orders apart from every other
            // test's rows.
            string code = "KH" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId;
            var numbers = new List<string>();
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(c => c.CustomerCode = code);
                db.Customers.AddObject(customer);
                var warehouse = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => w.WareHouseName = "Bangkok");
                db.Warehouses.AddObject(warehouse);
                // Status 7 and type 5 are inserted only when absent, since the shared database may
                // already hold them from earlier runs; their Thai names are what the list is
                // expected to show.
                if (!db.ReturnOrderStatus.Any(r => r.ID == 7))
                    db.ReturnOrderStatus.AddObject(new ReturnOrderStatu { ID = 7, CnName = "未通过", ThName = "ไม่ผ่าน" });
                if (!db.ReturnOrderTypes.Any(r => r.ID == 5))
                    db.ReturnOrderTypes.AddObject(new ReturnOrderType { ID = 5, CnName = "采购加", ThName = "ซื้อเพิ่ม" });
                db.SaveChanges();
                customerId = customer.CustomerId;
                // Created one, two and three days ago; the newest is deleted.
                for (int age = 3; age >= 1; age--)
                {
                    // Copied to a local, so each closure holds its own day count even if it runs
                    // after the loop has moved on.
                    int days = age;
                    var order = SqlServerFixture.New<ReturnOrder>(r =>
                    {
                        // ReturnOrderId is taken from a random number rather than left to the
                        // database. The number ends in the order's age, so the asserted numbers
                        // name which order came back.
                        r.ReturnOrderId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(); r.ReturnOrderNo = code + "-" + days; r.CustomerCode = code; r.CreatedOn = DateTime.Now.AddDays(-days);
                        // Only the one-day-old order gets DeletionStateCode 1, which is the
                        // deleted one that the list must skip.
                        r.ReturnOrderStatuId = 7; r.ReturnOrderTypeId = 5; r.ReturnOrderAuditId = 4; r.DeletionStateCode = (byte)(days == 1 ? 1 : 0);
                        r.WarehouseId = warehouse.WarehouseId; r.ReceiverDistrict = 100;
                    });
                    db.ReturnOrders.AddObject(order);
                    numbers.Add(order.ReturnOrderNo);
                }
                db.SaveChanges();
            }
            var service = new ReturnService();

            int total;
            // Pages 0 and 1 with size 1: the newest live order (two days old) fills the first page
            // and the three-day one the second. total is 2, without the deleted order.
            var first = service.GetReturnOrderList(customerId, 0, 1, out total);
            var second = service.GetReturnOrderList(customerId, 1, 1, out total);

            Assert.Equal(2, total);
            Assert.Equal(code + "-2", first.Single().ReturnOrderNo);
            Assert.Equal(code + "-3", second.Single().ReturnOrderNo);
            Assert.Equal("ไม่ผ่าน", first[0].ReturnOrderStatus);
            Assert.Equal("ซื้อเพิ่ม", first[0].ReturnOrderTypes);
            Assert.Equal("Bangkok", first[0].WarehouseName);
            // A negative customer id is refused with 300.19.1 before any paging.
            Assert.Equal("300.19.1", Assert.Throws<MellatecException>(() => service.GetReturnOrderList(-1, 0, 10, out total)).ErrorCode);
        }
    }
}
