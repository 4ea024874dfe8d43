/*
 * Runs two order-processing workers through WorkerServerRun on seeded orders and checks the
 * statuses, fees and totals they write. The constructor registers the plain and entity connection
 * strings by name before any context or worker opens them. Order builds a customer rank, a
 * customer, an order with one item and one shop per goods name, and the shop freights. The audit
 * test hands its order number to the worker through the shared cache queue; the item-sync test
 * picks the worker instance from the order id.
 */
using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 024's order audit workers (over 023's SyncOrderItemInfo), each run as the worker server runs it on seeded rows.
    /// </summary>
    [Collection("SqlServer")]
    public class Part024OrderAuditWorkerTests
    {
        /// <summary>
        /// Passed to WorkerServerRun so the worker run uses the same database.
        /// </summary>
        readonly SqlServerFixture sql;

        public Part024OrderAuditWorkerTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            // A plain ADO.NET connection string named Default, beside the entity one registered
            // next.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        static CustomerOrder Order(ErpEntities db, string orderNo, byte source, int mallId, params string[] goods)
        {
            // OutShopRate 0.1 is the rank's rate behind the 10% service fee in the item-sync test.
            var rank = SqlServerFixture.New<CustomerRank>(r => { r.RankName = "R"; r.OutShopRate = 0.1m; });
            db.CustomerRanks.AddObject(rank);
            // Each SaveChanges comes before the next row that needs its generated id: rank before
            // customer, customer before order.
            db.SaveChanges();
            var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = orderNo; c.RankId = rank.RankId; });
            db.Customers.AddObject(customer);
            db.SaveChanges();
            var order = SqlServerFixture.New<CustomerOrder>(o =>
            {
                o.OrderNo = orderNo; o.CustomerId = customer.CustomerId; o.CustomerCode = orderNo; o.Status = 1; o.WebsiteId = 2701;
                o.CustomerOrderSourceId = source; o.CustomerCurrencyCode = "USD"; o.ExchangeRate = 0.5m; o.CreatedOn = new DateTime(2001, 1, 1);
            });
            for (int i = 0; i < goods.Length; i++)
            {
                // Each goods name gets its own shop, 9100, 9101 and so on; quantity 2 at 10 makes
                // each item's goods 20.
                long shop = 9100 + i;
                order.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(c => { c.GoodsName = goods[i]; c.MallId = mallId; c.ShopId = shop; c.Quantity = 2; c.Price = 10m; c.Status = 1; }));
            }
            db.CustomerOrders.AddObject(order);
            // Saved first because OrderId is known only after the insert, and the shop freight
            // rows below refer to it.
            db.SaveChanges();
            // The shops' freights by the order's id, as the order's program writes them.
            foreach (var item in order.CustomerOrderItems)
                db.CustomerOrder2Shops.AddObject(SqlServerFixture.New<CustomerOrder2Shops>(s => { s.ShopId = item.ShopId.Value; s.Cn2CnActualFreight = 1m; s.OrderId = order.OrderId; }));
            // One freight row of 1 per item's shop, so an order's freight is 1 for each item that
            // counts.
            db.SaveChanges();
            return order;
        }

        [Fact]
        public void OrderAuditBarsTheBlacklistedItemAndAuditsTheOrderOnItsOtherItem()
        {
            // A prefix plus eight hex digits keeps the number unique; Order also uses it as the
            // customer code.
            string orderNo = "AQ" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
                Order(db, orderNo, 10, 116074, "电子烟 X", "Shirt");

            // The order number waits on the shared cache's queue, pushed there as the order's program would.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Orders.Services.SystemAutoAuditOrdersWorker).FullName, prepare: Queue, data: orderNo);

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderNo == orderNo);
                var barred = order.CustomerOrderItems.Single(i => i.GoodsName == "电子烟 X");
                // The barred item is set to 203 with audit type 7, while the other item reaches 3.
                Assert.Equal(203, barred.Status);
                Assert.Equal((byte)7, barred.OrderItemsAuditTypeId);
                Assert.Equal(3, order.CustomerOrderItems.Single(i => i.GoodsName == "Shirt").Status);
                // Goods 20 of the audited item and its shop's freight 1; the barred item's shop is not counted.
                Assert.Equal(3, order.Status);
                Assert.Equal(20m, order.TotalPayment);
                Assert.Equal(21m, order.TotalAmount);
                Assert.Equal("系统", order.OrderAuditByName);
                // The customer's mail notice waits as a push task of the order.
                Assert.True(db.MessagePushTasks.Any(t => t.BussinessId == order.UniqueId));
            }
        }

        [Fact]
        public void ItemSyncChargesTheServiceFeeOfAnUnsyncedTaobaoItemAndPassesOverTheSyncedOne()
        {
            string orderNo = "IS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long orderId;
            using (var db = new ErpEntities())
            {
                var category = SqlServerFixture.New<Category>(c => c.CategoryName = "Shirts");
                var goods = SqlServerFixture.New<Good>(g => g.GoodsName = "Shirt");
                db.Categories.AddObject(category);
                db.Goods.AddObject(goods);
                db.BaseRates.AddObject(SqlServerFixture.New<BaseRate>(r => { r.ID = 227; r.TypeId = 1; r.WebsiteId = 2701; r.Rate = 0.02m; }));
                db.SaveChanges();
                // Built after the category and goods are saved so their ids can be put on the
                // items below.
                var order = Order(db, orderNo, 5, 121446, "Shirt", "Hat");
                foreach (var item in order.CustomerOrderItems)
                {
                    item.GoodsId = goods.GoodsId;
                    item.TaobaoCategoryId = category.CategoryId;
                    // Both items start at status 3 with goods and category set; they differ only
                    // in SystemAuditOn.
                    item.Status = 3;
                }
                // A set SystemAuditOn is what marks the Hat as already synced, the item the worker
                // has to pass over.
                order.CustomerOrderItems.Single(i => i.GoodsName == "Hat").SystemAuditOn = new DateTime(2001, 1, 1);
                db.SaveChanges();
                // The id decides which worker instance runs: its last decimal digit, e.g. id 1234
                // gives index 4.
                orderId = order.OrderId;
            }

            // The instance of the order id's last digit (订单处理, 尾号).
            WorkerServerRun.Run(sql, typeof(PelbeRex.Orders.Services.SystemAutoOrderItemsInfoWorker).FullName, index: (int)(orderId % 10));

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderId == orderId);
                // The rank's 10% of the goods 20; the synced item keeps no fee and adds nothing.
                Assert.Equal(2m, order.CustomerOrderItems.Single(i => i.GoodsName == "Shirt").PurchaseServiceFees);
                Assert.Null(order.CustomerOrderItems.Single(i => i.GoodsName == "Hat").PurchaseServiceFees);
                // Order status 3 and a set OrderAuditOn show the order was audited in the same
                // run.
                Assert.Equal(3, order.Status);
                Assert.Equal(22m, order.TotalAmount);
                Assert.NotNull(order.OrderAuditOn);
            }
        }

        /// <summary>
        /// Runs as the worker run's prepare step: it reads the value stored under "data" in the
        /// current AppDomain, where the test's data argument is expected, and pushes that order
        /// number onto AudtiOrdersQueue.
        /// </summary>
        static void Queue()
        {
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().LPush("AudtiOrdersQueue", (string)AppDomain.CurrentDomain.GetData("data"));
        }
    }
}
