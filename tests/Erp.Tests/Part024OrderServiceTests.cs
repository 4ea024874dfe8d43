/*
 * Drives OrderService, OrderStatusService and two background workers on orders seeded in the ERP
 * database, then reopens a context to check statuses, traces and totals as stored. The constructor
 * names every connection string the services open, runs the services register and sets a
 * background user whose name cs turns up as ModifiedByName and in traces. Order and StatusRow are
 * the shared seeding helpers; each test creates its own orders with fresh numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Cache.Service;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using StackExchange.Redis;
using PelbeRex.Orders.Services;
using Xunit;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;

namespace Erp.Tests
{
    /// <summary>
    /// 024's OrderService on the SQL Server stand-in: a customer order's status moved one step at a
    /// time, the customer's confirmation of receipt, and the cancelling of an order (by its customer,
    /// and by the worker that cancels orders left unpaid), with the services 014's register binds.
    /// </summary>
    [Collection("SqlServer")]
    public class Part024OrderServiceTests
    {
        /// <summary>
        /// Entity connection string for the ERP model, used for every context the tests open
        /// themselves.
        /// </summary>
        private readonly string erp;

        public Part024OrderServiceTests(SqlServerFixture sql)
        {
            erp = sql.Entity("PelbeRex_DevelopeModel");
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp);
            SqlServerFixture.Configure("PelbeRex_SellersEntities", sql.Entity("PelbeRex_SellersModel"));
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            // Binds the services that the order services resolve through Kernel.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            // UserId 9 and name cs are recorded by the services as the modifying user; the
            // assertions on ModifiedByName and trace Param1 rely on them.
            MellatecContext.Current.User = new BackgroundUser { UserId = 9, NativeName = "cs" };
        }

        // An order of a new customer in the status, last modified at the time, with one item per status given.
        private CustomerOrder Order(byte status, DateTime modified, params byte[] itemStatuses)
        {
            using (var db = new ErpEntities(erp))
            {
                var order = SqlServerFixture.New<CustomerOrder>(o =>
                {
                    // O plus ten hex digits of a new Guid, unique per call.
                    o.OrderNo = "O" + Guid.NewGuid().ToString("N").Substring(0, 10);
                    // No customer row is created; the id is taken from the clock as a number from
                    // 1000 to 100999, and the tests only need the order and their calls to agree
                    // on it.
                    o.CustomerId = 1000 + DateTime.Now.Ticks % 100000;
                    o.CustomerName = "Somchai";
                    o.Status = status;
                    o.ModifiedOn = modified;
                    // PaidAmount starts at 0, which the cancel test relies on for an unpaid order.
                    o.PaidAmount = 0m;
                });
                foreach (var s in itemStatuses)
                {
                    // One item of quantity 2 per status given; no statuses leave the order without
                    // items.
                    order.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(i => { i.Quantity = 2; i.Status = s; i.GoodsName = "Shirt"; }));
                }
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                // Returned after the context is disposed; its generated ids and OrderNo stay
                // readable, but later changes go through a new context.
                return order;
            }
        }

        private void StatusRow(byte id, string name)
        {
            using (var db = new ErpEntities(erp))
            {
                // Inserted only if missing, so reruns and several tests needing the same status
                // row do not collide on the key.
                if (!db.MemberOrdersStatus.Any(s => s.ID == id))
                {
                    db.MemberOrdersStatus.AddObject(new MemberOrdersStatu { ID = id, CnName = name });
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void ASellersShippedPackageOnTheSharedQueueIsSeenOnRedisAndShipsItsItemsInTheWorker()
        {
            // Order and all three items at status 100, modified a day ago.
            var order = Order(100, DateTime.Now.AddDays(-1), 100, 100, 100);
            List<Guid> ids;
            using (var db = new ErpEntities(erp))
            {
                // Item UniqueIds in the order they come back; the first two go into the package
                // and the third stays out.
                ids = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderNo == order.OrderNo).CustomerOrderItems.Select(i => i.UniqueId).ToList();
            }
            Kernel.AddService<ICenterCacheService, CenterCacheService>();
            // Clears the queue first so packages left by earlier runs do not change what the
            // worker processes.
            Kernel.GetService<ICenterCacheService>().Remove("SellerOrderDeliverQueue");

            // The package names the order and the ids of the shipped items; LPush puts it at the
            // head of the list, the index 0 read below.
            Kernel.GetService<ICenterCacheService>().LPush("SellerOrderDeliverQueue", new SellersWorkers.PackgeRedisDto { OrderNo = order.OrderNo, ItemIds = ids.Take(2).ToList() });
            // Another program's connection finds the package on the Redis server, as JSON.
            using (var other = ConnectionMultiplexer.Connect(ConfigurationManager.AppSettings["Redis"]))
            {
                // Read through a separate StackExchange.Redis connection made from the Redis app
                // setting, so the package must have reached the server serialized as JSON.
                Assert.Contains("\"OrderNo\":\"" + order.OrderNo + "\"", (string)other.GetDatabase().ListGetByIndex("SellerOrderDeliverQueue", 0));
            }
            new SellerOrderDeliverWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities(erp))
            {
                var saved = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderNo == order.OrderNo);
                // The two packaged items move to 180, the third keeps 100, and the order stays at
                // 100 with one item still at 100.
                Assert.Equal(new byte[] { 180, 180, 100 }, ids.Select(id => (byte)saved.CustomerOrderItems.Single(i => i.UniqueId == id).Status));
                Assert.Equal(100, (int)saved.Status);
                // The change is attributed to the background user set in the constructor.
                Assert.Equal("cs", saved.ModifiedByName);
            }
            // The worker consumed the package, leaving no queue key.
            Assert.False(Kernel.GetService<ICenterCacheService>().Contains("SellerOrderDeliverQueue"));
        }

        [Fact]
        public void AMemberOrderMovesOneStepForwardFromTheStateLastReadAndIsTraced()
        {
            // The time the order is stored with, and the last-read time the calls pass.
            var modified = new DateTime(2026, 3, 1, 10, 0, 0);
            StatusRow((byte)MemberOrdersStatus.WaitingForBuy, "待采购");
            var order = Order((byte)MemberOrdersStatus.WaitingForBuy, modified);
            var service = new OrderService();

            using (var db = new ErpEntities(erp))
            {
                // Three refusals on one context, each a plain Exception: skipping ahead to
                // WaitingForReviewQC, moving back to 已下单, and a last-read time 5 minutes older
                // than the stored ModifiedOn.
                Assert.Contains("跨越", Assert.Throws<Exception>(() => service.UpdateMemberOrderStatus(order.OrderNo, MemberOrdersStatus.WaitingForReviewQC, modified, 9, "cs", db)).Message);
                Assert.Contains("改回", Assert.Throws<Exception>(() => service.UpdateMemberOrderStatus(order.OrderNo, MemberOrdersStatus.已下单, modified, 9, "cs", db)).Message);
                Assert.Contains("他人改动", Assert.Throws<Exception>(() => service.UpdateMemberOrderStatus(order.OrderNo, MemberOrdersStatus.卖家已发货, modified.AddMinutes(-5), 9, "cs", db)).Message);

                // The next step with the matching time succeeds; the test then saves the passed
                // context, which holds the change.
                Assert.True(service.UpdateMemberOrderStatus(order.OrderNo, MemberOrdersStatus.卖家已发货, modified, 9, "cs", db));
                db.SaveChanges();
            }

            using (var db = new ErpEntities(erp))
            {
                var saved = db.CustomerOrders.Single(o => o.OrderId == order.OrderId);
                Assert.Equal((byte)MemberOrdersStatus.卖家已发货, saved.Status);
                Assert.Equal("cs", saved.ModifiedByName);
                // Exactly one trace row, so the three refused calls left nothing behind.
                var trace = db.CustomerOrderTraces.Single(t => t.OrderId == order.OrderId);
                // Format 7 with the operator's name as its first parameter.
                Assert.Equal(7, trace.OrderTraceMessageFormatId);
                Assert.Equal("cs", trace.Param1);
            }
        }

        [Fact]
        public void ReceiptIsConfirmedOnlyOnceEveryItemIsDeliveredAndThenClosesItsPurchases()
        {
            // Items at 185 and 170; this order differs from the next only in its 170 item, and its
            // receipt is refused.
            var waiting = Order(180, DateTime.Now, 185, 170);
            var service = new OrderService();
            // Refused with MellatecException, not the plain Exception other checks expect.
            Assert.Throws<MellatecException>(() => service.ConfirmReceipt(waiting.OrderId, waiting.CustomerId, "TH"));

            var delivered = Order(180, DateTime.Now, 185, 190);
            long purchaseItemId;
            using (var db = new ErpEntities(erp))
            {
                // The order's first item gets one purchase item at goods status 5, inside a
                // purchase order also at 5.
                var item = db.CustomerOrderItems.First(i => i.OrderId == delivered.OrderId);
                var purchase = SqlServerFixture.New<PurchaseOrder>(p => { p.PurchaseOrderNo = "P" + delivered.OrderNo; p.CustomerOrderNo = delivered.OrderNo; p.PurchaseGoodsStatuId = 5; });
                var purchaseItem = SqlServerFixture.New<PurchaseItem>(p => { p.PurchaseQuantity = 2; p.PurchaseItemGoodsStatuId = 5; p.OrderGoodId = item.ItemId; });
                purchase.PurchaseItems.Add(purchaseItem);
                // Added to both navigation collections, so the one purchase item belongs to the
                // purchase order and to the customer item in a single SaveChanges.
                item.PurchaseItems.Add(purchaseItem);
                db.PurchaseOrders.AddObject(purchase);
                db.SaveChanges();
                purchaseItemId = purchaseItem.PurchaseItemId;
            }

            var response = service.ConfirmReceipt(delivered.OrderId, delivered.CustomerId, "TH");

            Assert.Equal(delivered.OrderNo, response.Order.OrderNo);
            using (var db = new ErpEntities(erp))
            {
                // Order and every item end at 200.
                Assert.Equal(200, db.CustomerOrders.Single(o => o.OrderId == delivered.OrderId).Status);
                Assert.All(db.CustomerOrderItems.Where(i => i.OrderId == delivered.OrderId).ToList(), i => Assert.Equal(200, i.Status));
                var purchaseItem = db.PurchaseItems.Include("PurchaseOrder").Single(p => p.PurchaseItemId == purchaseItemId);
                // The linked purchase item and its purchase order both move from 5 to 200.
                Assert.Equal(200, purchaseItem.PurchaseItemGoodsStatuId);
                Assert.Equal(200, purchaseItem.PurchaseOrder.PurchaseGoodsStatuId);
                // orderConfirmOn is set once receipt is confirmed.
                Assert.NotNull(db.CustomerOrders.Single(o => o.OrderId == delivered.OrderId).orderConfirmOn);
            }
        }

        [Fact]
        public void OnlyTheCustomersUnpaidOrderIsCancelledWithItsItems()
        {
            var order = Order((byte)CustomerOrderStatus.需分拣审核, DateTime.Now, (byte)CustomerOrderStatus.需分拣审核, (byte)CustomerOrderStatus.需分拣审核);
            var paid = Order((byte)CustomerOrderStatus.需分拣审核, DateTime.Now, (byte)CustomerOrderStatus.需分拣审核);
            using (var db = new ErpEntities(erp))
            {
                // A non-zero PaidAmount makes this the paid order.
                db.CustomerOrders.Single(o => o.OrderId == paid.OrderId).PaidAmount = 50m;
                db.SaveChanges();
            }
            var service = new OrderService();

            // Refused: the caller is not the order's customer.
            Assert.False(service.CancelCustomerOrder(order.UniqueId, order.CustomerId + 1, true, 3));
            // Refused: the order has been paid.
            Assert.False(service.CancelCustomerOrder(paid.UniqueId, paid.CustomerId, true, 3));
            // The owner cancels the unpaid order; the last argument 3 ends up in its trace.
            Assert.True(service.CancelCustomerOrder(order.UniqueId, order.CustomerId, true, 3));
            // A second cancel, with false and no fourth argument, is refused once the order is
            // cancelled.
            Assert.False(service.CancelCustomerOrder(order.UniqueId, order.CustomerId, false));

            using (var db = new ErpEntities(erp))
            {
                Assert.Equal((byte)CustomerOrderStatus.已取消, db.CustomerOrders.Single(o => o.OrderId == order.OrderId).Status);
                Assert.All(db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).ToList(), i => Assert.Equal((byte)CustomerOrderStatus.已取消, i.Status));
                // The paid order keeps its status after the refused call.
                Assert.Equal((byte)CustomerOrderStatus.需分拣审核, db.CustomerOrders.Single(o => o.OrderId == paid.OrderId).Status);
                var trace = db.CustomerOrderTraces.Single(t => t.OrderId == order.OrderId);
                // Param1 holds the order's customer name and Param2 the 3 passed to the call.
                Assert.Equal("Somchai", trace.Param1);
                Assert.Equal("3", trace.Param2);
            }
        }

        [Fact]
        public void ChinaOutBoundMovesOnlyItemsInTheDomesticWarehouseAndRollsTheirOrdersUp()
        {
            // Ensures status row 140 before seeding items at that status.
            StatusRow(140, "国内已入库");
            var order = Order(130, DateTime.Now, 140, 140);
            long moved, waiting, purchaseOrderId;
            using (var db = new ErpEntities(erp))
            {
                // Ordered by ItemId so items[0] and items[1] line up with the status array checked
                // at the end.
                var items = db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).OrderBy(i => i.ItemId).ToList();
                var po = SqlServerFixture.New<PurchaseOrder>(p => p.PurchaseGoodsStatuId = 3);
                db.PurchaseOrders.AddObject(po);
                db.SaveChanges();
                purchaseOrderId = po.PurchaseOrderId;
                // The first item's purchase item at 6, the second's at 5; both are passed to the
                // service, which has to choose by status.
                var pis = new[] { (items[0].ItemId, (byte)6), (items[1].ItemId, (byte)5) }.Select(x =>
                {
                    var pi = SqlServerFixture.New<PurchaseItem>(p => { p.PurchaseOrderId = po.PurchaseOrderId; p.OrderGoodId = x.Item1; p.PurchaseItemGoodsStatuId = x.Item2; });
                    db.PurchaseItems.AddObject(pi);
                    return pi;
                }).ToList();
                db.SaveChanges();
                moved = pis[0].PurchaseItemId;
                waiting = pis[1].PurchaseItemId;
            }
            var sent = new DateTime(2026, 4, 2, 9, 30, 0);

            new OrderStatusService().ChinaOutBoundUpdateOrderStatus(new[] { moved, waiting }.Select(id => new PurchaseItemToXml { PurchaseItemId = id }).ToList(), sent);

            using (var db = new ErpEntities(erp))
            {
                // Only the purchase item at 6 moves, to 7; the one at 5 is left.
                Assert.Equal(7, db.PurchaseItems.Single(p => p.PurchaseItemId == moved).PurchaseItemGoodsStatuId);
                Assert.Equal(5, db.PurchaseItems.Single(p => p.PurchaseItemId == waiting).PurchaseItemGoodsStatuId);
                // Its customer item goes from 140 to 160; the other stays at 140.
                Assert.Equal(new byte[] { 160, 140 }, db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).OrderBy(i => i.ItemId).Select(i => i.Status).ToArray());
                // The purchase order moves from 3 to 5.
                Assert.Equal(5, db.PurchaseOrders.Single(p => p.PurchaseOrderId == purchaseOrderId).PurchaseGoodsStatuId);
                var after = db.CustomerOrders.Single(o => o.OrderId == order.OrderId);
                // The order moves from 130 to 140 and records the send time in ChinaSendLastOn.
                Assert.Equal(140, after.Status);
                Assert.Equal(sent, after.ChinaSendLastOn);
            }
        }

        [Fact]
        public void TheWorkerCancelsOrdersLeftUnpaidForThreeDaysAfterTheirAudit()
        {
            // All three orders at status 3; the first's only item is at 1, the other two orders'
            // items at 3.
            var bare = Order(3, DateTime.Now, 1);
            var stale = Order(3, DateTime.Now, 3);
            var fresh = Order(3, DateTime.Now, 3);
            using (var db = new ErpEntities(erp))
            {
                // The procedure lists the oldest audit first, so the order without a status 3 item, passed over, comes first.
                db.CustomerOrders.Single(o => o.OrderId == bare.OrderId).OrderAuditOn = DateTime.Now.AddHours(-90);
                // 80 hours is past three days (72 hours); 20 is not.
                db.CustomerOrders.Single(o => o.OrderId == stale.OrderId).OrderAuditOn = DateTime.Now.AddHours(-80);
                db.CustomerOrders.Single(o => o.OrderId == fresh.OrderId).OrderAuditOn = DateTime.Now.AddHours(-20);
                db.SaveChanges();
            }

            // One run of the worker, which finds the orders itself.
            new CancelUnPaiedCustomerOrdersWorker().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities(erp))
            {
                Assert.Equal((byte)CustomerOrderStatus.已取消, db.CustomerOrders.Single(o => o.OrderId == stale.OrderId).Status);
                // The order audited 20 hours ago stays at 3.
                Assert.Equal(3, db.CustomerOrders.Single(o => o.OrderId == fresh.OrderId).Status);
                // The worker signs its trace as system, not as the context user.
                Assert.Equal("system", db.CustomerOrderTraces.Single(t => t.OrderId == stale.OrderId).Param1);
            }
        }

        [Fact]
        public void AnOrdersDetailSpreadsItsFreightOverItsItemsByWeightIntoEachItemsLandedCost()
        {
            // Rate 5 (local per RMB); domestic freight 4 RMB and local freight 6 over 2 kg of goods
            // (one item of 0.5 kg x 4): per kg 2 RMB and 3 local.
            var order = Order(4, DateTime.Now);
            using (var db = new ErpEntities(erp))
            {
                var saved = db.CustomerOrders.Single(o => o.OrderId == order.OrderId);
                // Rate 5 local per RMB and local freight 6, in THB.
                saved.ExchangeRate = 5m; saved.NativeLogisticsAmout = 6m; saved.CustomerCurrencyCode = "THB";
                // One shop freight of 4, which comes back as the order's CnFreightAmount.
                saved.CustomerOrder2Shops.Add(SqlServerFixture.New<CustomerOrder2Shops>(f => { f.Cn2CnFreight = 4m; }));
                saved.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(i =>
                {
                    // Charged weight 0.5 kg x 4 = 2 kg; CN2THFreight 20 spread over 4 units is 5
                    // each.
                    i.Quantity = 4; i.NeedQuantity = 4; i.Price = 10m; i.ChargedWeight = 0.5m; i.CN2THFreight = 20m; i.Status = 4; i.GoodsName = "Shirt";
                }));
                db.SaveChanges();
            }

            // Looked up by customer id and order number.
            var detail = new OrderService().GetCustomerOrderDetail(order.CustomerId, order.OrderNo, "CN");

            Assert.Equal(order.OrderNo, detail.OrderNo);
            Assert.Equal(4m, detail.CnFreightAmount);
            var item = detail.ResponseList.Single();
            // 10 x 5 + 0.5 x 2 x 5 + 0.5 x 3 + 20 / 4
            Assert.Equal(61.5m, item.SingleGoodCost);
            // Goods 4 x 10 = 40 plus the item's CN2THFreight 20, with no exchange rate applied.
            Assert.Equal(4 * 10m + 20m, detail.ItemsTotalAmount);
        }
    }
}
