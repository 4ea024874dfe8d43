/*
 * Tests CustomerRanksAutoUpgrader against the shared SQL Server database. It seeds a website with
 * two ranks, a customer on the lower one and balance payments, runs the upgrader as a background
 * job, then reloads the customer to check the rank. Before any context is created, the constructor
 * points the named connection strings Default and PelbeRex_DevelopeEntities at the fixture, after
 * calling ExeConfiguration.Keep.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Services;
using Xunit;
using Customer = Mellatec.Data.SqlClient.Customer;

namespace Erp.Tests
{
    /// <summary>
    /// 021's CustomerRanksAutoUpgrader on the SQL Server stand-in: its given SQL picks each customer's rank from
    /// aggregates of the customer's balance rows inside subqueries (where RankId = Max(b.RankId)).
    /// </summary>
    [Collection("SqlServer")]
    public class Part021CustomerRanksTests
    {
        public Part021CustomerRanksTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        [Fact]
        public void A_customer_whose_spending_reaches_a_higher_ranks_amount_is_raised_to_it()
        {
            // a website of its own (sorted before the others' customers), with ranks from 0 and from 1000 THB
            int website = -(int)(DateTime.Now.Ticks % 100000) - 1;
            // The website id is negative, from -1 to -100000, and is taken from the clock so that
            // repeated runs rarely share it. The customer code RK plus its absolute value stays
            // unique along with it.
            long customerId;
            int basic, silver;
            using (var db = new ErpEntities())
            {
                var low = SqlServerFixture.New<CustomerRank>(r => { r.RankName = "Basic"; r.WebsiteId = website; r.CurrencyCode = "THB"; r.Amount = 0m; });
                var high = SqlServerFixture.New<CustomerRank>(r => { r.RankName = "Silver"; r.WebsiteId = website; r.CurrencyCode = "THB"; r.Amount = 1000m; });
                db.CustomerRanks.AddObject(low);
                db.CustomerRanks.AddObject(high);
                db.SaveChanges();
                // Rank ids are read only after SaveChanges, once the database has assigned them,
                // and the customer starts on Basic.
                basic = low.RankId;
                silver = high.RankId;
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "RK" + (-website); c.CustomerName = "Somchai"; c.FrontWebsiteId = website; c.DefaultCurrencyCode = "THB"; c.RankId = basic; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                customerId = customer.CustomerId;
                // The payments 700 and 800 add up to 1500, which reaches Silver's 1000, so Silver
                // is the expected rank; neither payment alone would reach it.
                foreach (var pay in new[] { 700m, 800m })
                {
                    db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d => { d.CustomerId = customerId; d.Pay = pay; d.PaymentModeId = 3; d.CurrencyCode = "THB"; }));
                }
                db.SaveChanges();
            }

            // The upgrader runs synchronously with a worker that allows progress reports. A fresh
            // context then reads the customer, so the stored rank is checked rather than a tracked
            // copy.
            new CustomerRanksAutoUpgrader().Run(new BackgroundWorker { WorkerReportsProgress = true });

            using (var db = new ErpEntities())
            {
                Assert.Equal(silver, db.Customers.Single(c => c.CustomerId == customerId).RankId);
            }
        }
    }
}
