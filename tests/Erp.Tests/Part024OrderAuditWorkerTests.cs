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
        readonly SqlServerFixture sql;

        public Part024OrderAuditWorkerTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        static CustomerOrder Order(ErpEntities db, string orderNo, byte source, params string[] goods)
        {
            var rank = SqlServerFixture.New<CustomerRank>(r => { r.RankName = "R"; r.OutShopRate = 0.1m; });
            db.CustomerRanks.AddObject(rank);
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
                long shop = 9100 + i;
                order.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(c => { c.GoodsName = goods[i]; c.MallId = 116074; c.ShopId = shop; c.Quantity = 2; c.Price = 10m; c.Status = 1; }));
                db.CustomerOrder2Shops.AddObject(SqlServerFixture.New<CustomerOrder2Shops>(s => { s.ShopId = shop; s.Cn2CnActualFreight = 1m; s.CustomerOrder = order; }));
            }
            db.CustomerOrders.AddObject(order);
            db.SaveChanges();
            return order;
        }

        [Fact]
        public void OrderAuditBarsTheBlacklistedItemAndAuditsTheOrderOnItsOtherItem()
        {
            string orderNo = "AQ" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
                Order(db, orderNo, 10, "电子烟 X", "Shirt");

            // The order number waits on the shared cache's queue, pushed there as the order's program would.
            WorkerServerRun.Run(sql, typeof(PelbeRex.Orders.Services.SystemAutoAuditOrdersWorker).FullName, prepare: Queue, data: orderNo);

            using (var db = new ErpEntities())
            {
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.OrderNo == orderNo);
                var barred = order.CustomerOrderItems.Single(i => i.GoodsName == "电子烟 X");
                Assert.Equal(203, barred.Status);
                Assert.Equal((byte)7, barred.OrderItemsAuditTypeId);
                Assert.Equal(3, order.CustomerOrderItems.Single(i => i.GoodsName == "Shirt").Status);
                // Goods 20 of the audited item and its shop's freight 1; the barred item's shop is not counted.
                Assert.Equal(3, order.Status);
                Assert.Equal(20m, order.TotalPayment);
                Assert.Equal(21m, order.TotalAmount);
                Assert.Equal("系统", order.OrderAuditByName);
            }
        }

        static void Queue()
        {
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().LPush("AudtiOrdersQueue", (string)AppDomain.CurrentDomain.GetData("data"));
        }
    }
}
