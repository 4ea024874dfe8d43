/*
 * Tests the finance services in three groups. Part021FinanceServicesTests needs no database:
 * Detached opens the ERP model on a server that is never reached, and Added reads back what a
 * service staged, so only work done before SaveChanges is checked. The close, wallet and download
 * tests share the SQL Server collection fixture. They seed rows, point the named connection
 * strings the services open by themselves at the fixture, and check what the services read, stage
 * or save. The download test also answers the payment gateway's single HTTP request with an
 * HttpListener.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Configuration;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 021's finance services: the rules that stage rows on the caller's context (no database reached: the
    /// context is opened on the ERP model with a server address nothing answers), and the contracts that
    /// register 010 binds.
    /// </summary>
    public class Part021FinanceServicesTests
    {
        // The ERP model from the assembly, on a server that is never contacted (nothing here saves or queries).
        private static ErpEntities Detached() => new ErpEntities(
            "metadata=res://*/PelbeRex_DevelopeModel.csdl|res://*/PelbeRex_DevelopeModel.ssdl|res://*/PelbeRex_DevelopeModel.msl;" +
            "provider=System.Data.SqlClient;provider connection string=\"Data Source=127.0.0.1,1;Initial Catalog=Erp;User ID=sa;Password=x\"");

        /// <summary>
        /// Lists the tracked entities of type T in the Added state, that is, staged by a service
        /// but not saved. The order follows the state manager, so tests pick rows by a key rather
        /// than by position.
        /// </summary>
        private static T[] Added<T>(ErpEntities db) =>
            db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<T>().ToArray();

        [Fact]
        public void RegisterBindsEveryFinanceContractToItsService()
        {
            // ServiceRegister.Do fills the Kernel, and each contract is then resolved and checked
            // against its concrete class; it must run before any GetService call.
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();

            Assert.IsType<FinanceServices>(Kernel.GetService<IFinanceService>());
            Assert.IsType<FinanceAmountsServices>(Kernel.GetService<IFinanceAmountsServices>());
            Assert.IsType<CustomerBalanceService>(Kernel.GetService<ICustomerBalanceService>());
            Assert.IsType<PayService>(Kernel.GetService<IPayService>());
            Assert.IsType<OrderItem2FinanceDetailsService>(Kernel.GetService<IOrderItem2FinanceDetailsService>());
            Assert.IsType<MallBalanceService>(Kernel.GetService<IMallBalanceService>());
        }

        [Fact]
        public void BalanceItemDetailBooksGoodsValueApartFromFeesAndOnlyPositiveAmounts()
        {
            // CreatedById on the staged rows comes from this user.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "tester" };
            var service = new FinanceAmountsServices();
            using (var db = Detached())
            {
                // Fee item 1 is goods value: kept at two decimals even in riel; any other item is a fee, in whole riel.
                Guid goods = service.CreateBalanceItemDetail(db, 5, 1000.555m, -3m, 1, "KHR", null, null);
                // Both calls pass 1000.555 as the amount, in KHR.
                Guid fee = service.CreateBalanceItemDetail(db, 5, 1000.555m, null, 2, "KHR", null, null);

                // The goods row rounds to two places, 1000.56, while the fee row rounds to the
                // whole 1001. The -3 given to the goods call is not booked, so Debit stays null.
                var rows = Added<BalanceItemDetail>(db);
                Assert.Equal(2, rows.Length);
                var goodsRow = rows.Single(r => r.BalanceItemId == goods);
                Assert.Equal(1000.56m, goodsRow.Credit);
                Assert.Null(goodsRow.Debit);
                Assert.Equal(1001m, rows.Single(r => r.BalanceItemId == fee).Credit);
                Assert.Equal(7, goodsRow.CreatedById);
            }
        }

        [Fact]
        public void OrderItemFinanceDetailStoresMissingAmountsAsZeroAndLeavesPriceEmpty()
        {
            using (var db = Detached())
            {
                // The call returns true and stages exactly one row. The null amounts are stored as
                // 0 for both Credit and Debit, Price stays null, 4.5 goes to CnPrice, and the
                // second argument, 12, becomes the ItemId.
                Assert.True(new OrderItem2FinanceDetailsService().AddOrderItem2FinanceDetails(db, 11, 12, 13, 14, 3, null, null, 2, null, 4.5m, "USD"));

                var row = Added<OrderItem2FinanceDetails>(db).Single();
                Assert.Equal(0m, row.Credit);
                Assert.Equal(0m, row.Debit);
                Assert.Null(row.Price);
                Assert.Equal(4.5m, row.CnPrice);
                Assert.Equal(12, row.ItemId);
            }
        }
    }

    /// <summary>
    /// 021's finance close check and wallet balance on the SQL Server stand-in, through the ERP model's connection string.
    /// </summary>
    [Collection("SqlServer")]
    public class Part021FinanceCloseTests
    {
        /// <summary>
        /// Connection string for the ERP model on the fixture database, used by the contexts the
        /// tests open themselves and by Configure.
        /// </summary>
        private readonly string erp;
        /// <summary>
        /// The plain server connection string, set as Default for the wallet test.
        /// </summary>
        private readonly string server;

        public Part021FinanceCloseTests(SqlServerFixture sql)
        {
            erp = sql.Entity("PelbeRex_DevelopeModel");
            server = sql.ConnectionString;
        }

        // The service opens its context by name; set after the first use of System.Web (Entity Framework opening a
        // context) has switched the process to another configuration (see ExeConfiguration).
        private void Configure() => SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp);

        [Fact]
        public void BookingsOnOrBeforeTheActiveCloseOfTheirKindAreRefused()
        {
            using (var db = new ErpEntities(erp))
            {
                // Close 21 is inserted only when absent, so repeated runs on the same database add
                // it once.
                if (!db.FinanceCloseAccounts.Any(c => c.ID == 21))
                {
                    db.FinanceCloseAccounts.AddObject(new FinanceCloseAccount
                    {
                        ID = 21, WebsiteId = 9021, CloseTypeId = (int)FinanceCloseType.ProductPurchase,
                        CloseTime = new DateTime(2024, 6, 30), StatuId = (byte)InUseStatus.active, DeletionStateCode = 0
                    });
                    db.SaveChanges();
                }
            }
            // Configure runs after the seeding context has been opened, as the note on Configure
            // requires, and before FinanceServices opens its own context.
            Configure();
            var finance = new FinanceServices();

            // The active ProductPurchase close for website 9021 sets the limit. A booking dated on
            // the close itself is refused with MellatecException, and one day later passes.
            // Another close kind passes even on an earlier day, because a close covers only its
            // own kind.
            Assert.Throws<MellatecException>(() => finance.CheckFinanceCloseAccount(FinanceCloseType.ProductPurchase, new DateTime(2024, 6, 30), 9021, "zh-cn"));
            Assert.True(finance.CheckFinanceCloseAccount(FinanceCloseType.ProductPurchase, new DateTime(2024, 7, 1), 9021, "zh-cn"));
            Assert.True(finance.CheckFinanceCloseAccount(FinanceCloseType.中转账单, new DateTime(2024, 6, 1), 9021, "zh-cn"));
        }

        [Fact]
        public void MallBalanceIsIncomeLessPayOfLiveJournalRowsPerCurrency()
        {
            using (var db = new ErpEntities(erp))
            {
                // whole amounts in riel, cents in dollars; the deleted row drops out
                foreach (var (currency, income, pay, deleted) in new[] { ("KHR", 100m, 0m, 0), ("KHR", 0m, 40m, 0), ("USD", 10.25m, 0m, 0), ("USD", 0m, 3.5m, 0), ("USD", 0m, 5m, 1) })
                    db.MallPayAccountJournals.AddObject(new MallPayAccountJournal
                    {
                        MallPayAccountJournalNo = "J" + Guid.NewGuid().ToString("N"), OutTradeSN = "T", PayAccountId = 9021, CurrencyCode = currency,
                        Income = income, Pay = pay, CreatedOn = DateTime.Now, CreatedById = 1, CreatedByName = "t", ModifiedOn = DateTime.Now,
                        ModifiedById = 1, ModifiedByName = "t", DeletionStateCode = (byte)deleted, UniqueId = Guid.NewGuid()
                    });
                // Seeded rows: KHR 100 in and 40 out, USD 10.25 in and 3.5 out, plus a USD payment
                // of 5 marked deleted.
                db.SaveChanges();
            }
            Configure();
            var service = new MallBalanceService();

            // 100 - 40 = 60 and 10.25 - 3.5 = 6.75, with the deleted 5 left out. A currency with
            // no rows yields 0 rather than an exception.
            Assert.Equal(60m, service.GetMallBalance(9021, "KHR"));
            Assert.Equal(6.75m, service.GetMallBalance(9021, "USD"));
            Assert.Equal(0m, service.GetMallBalance(9021, "EUR"));
        }

        [Fact]
        public void AWalletPaidForByAnotherAccountEndsItsJournalBackAtItsBalance()
        {
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "tester" };
            long target, actual;
            using (var db = new ErpEntities(erp))
            {
                // The wallet is one above the highest PayAccountId so far, and the paying account
                // is one above that. Both start with no journal rows, so their balances are just
                // the 50 and 80 seeded here.
                target = (db.MallPayAccountJournals.Max(j => (long?)j.PayAccountId) ?? 0) + 1;
                actual = target + 1;
                foreach (var (account, income) in new[] { (target, 50m), (actual, 80m) })
                    db.MallPayAccountJournals.AddObject(new MallPayAccountJournal
                    {
                        MallPayAccountJournalNo = "J" + Guid.NewGuid().ToString("N"), OutTradeSN = "T", PayAccountId = account, CurrencyCode = "USD",
                        Income = income, Pay = 0m, CreatedOn = DateTime.Now, CreatedById = 1, CreatedByName = "t", ModifiedOn = DateTime.Now,
                        ModifiedById = 1, ModifiedByName = "t", DeletionStateCode = 0, UniqueId = Guid.NewGuid()
                    });
                db.SaveChanges();
            }
            // Besides the model connection, Default is pointed at the plain server before Consume
            // runs.
            Configure();
            SqlServerFixture.Configure("Default", server, "System.Data.SqlClient");

            using (var db = new ErpEntities(erp))
            {
                // 30 moves from the other account into the wallet (50 + 30) and is paid out of it again: back to 50.
                new MallBalanceService().Consume(db, 1, 1, target, actual, 30m, BuyPaymentTypes.采购余额支付, "USD", "T", "P", "O", null, "r", DateTime.Now);
                // Nothing is saved here; the journals Consume staged are read from the Added
                // entries. The paying account ends at 80 - 30 = 50. The wallet gets two rows: the
                // income of 30 with balance 80, and the payment of 30 that brings it back to 50.
                var rows = db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<MallPayAccountJournal>().ToList();
                Assert.Equal(50m, rows.Single(r => r.PayAccountId == actual).Balance);
                Assert.Equal(80m, rows.Single(r => r.PayAccountId == target && r.Income == 30m).Balance);
                Assert.Equal(50m, rows.Single(r => r.PayAccountId == target && r.Pay == 30m).Balance);
            }
        }
    }

    /// <summary>
    /// 021's SyncThirdPartyPaymentDownloadBill on the SQL Server stand-in, with the payment gateway (OtherPayUrl)
    /// answered by the test.
    /// </summary>
    [Collection("SqlServer")]
    public class Part021PaymentDownloadBillTests
    {
        /// <summary>
        /// Connection string for the finance model, used by the test's contexts and set as
        /// PelbeRex_FinanceEntities, which the job opens by name.
        /// </summary>
        private readonly string finance;

        public Part021PaymentDownloadBillTests(SqlServerFixture sql)
        {
            finance = sql.Entity("PelbeRex_Finance");
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_FinanceEntities", finance);
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "cashier" };
        }

        [Fact]
        public void TheDaysSinceTheLatestRecordAreDownloadedOnceEachAndCheckedAgainstTheAudits()
        {
            // MP-OLD is dated yesterday, so the job should ask for exactly one day, the one in the
            // asserted request body.
            DateTime yesterday = DateTime.Today.AddDays(-1);
            using (var db = new PelbeRex_FinanceEntities(finance))
            {
                db.ThirdPartyPaymentRunningWaterRecords.AddObject(SqlServerFixture.New<ThirdPartyPaymentRunningWaterRecord>(r =>
                {
                    r.ID = Guid.NewGuid(); r.PaymentType = "MPay"; r.OutOrderNo = "MP-OLD"; r.OperationOn = yesterday; r.OperationType = "Consume"; r.Amount = 5m;
                }));
                // The audit record BA1 names MP-NEW with status 1; the newly downloaded MP-NEW
                // record is checked against it, which sets its CheckedOn.
                db.ThirdPartyBalanceAuditCheckRecords.AddObject(SqlServerFixture.New<ThirdPartyBalanceAuditCheckRecord>(c =>
                {
                    c.UniqueId = Guid.NewGuid(); c.BalanceAuditNo = "BA1"; c.OutOrderNo = "MP-NEW"; c.StatuId = 1;
                }));
                db.SaveChanges();
            }

            var asked = new List<string>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:18049/");
                listener.Start();
                var serve = Task.Run(() =>
                {
                    // GetContext is called once, so exactly one request is served, and its method,
                    // path and body are recorded.
                    var context = listener.GetContext();
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        asked.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + reader.ReadToEnd());
                    // MP-BAD's amount is beyond what the decimal(18,4) column holds: it fails to save and the records after it are kept.
                    byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new
                    {
                        RecordList = new[]
                        {
                            new { PayTime = yesterday.AddHours(8), InOrderNo = "MP-BAD", PayType = "QR", Amount = 1e16m, Fee = 0m },
                            new { PayTime = yesterday.AddHours(9), InOrderNo = "MP-OLD", PayType = "QR", Amount = 5m, Fee = 0m },
                            new { PayTime = yesterday.AddHours(10), InOrderNo = "MP-NEW", PayType = "QR", Amount = 12.5m, Fee = 0.1m }
                        }
                    }));
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    // Closing the response ends the exchange, so the job can read the JSON body.
                    context.Response.Close();
                });

                new SyncThirdPartyPaymentDownloadBill().Run(new BackgroundWorker { WorkerReportsProgress = true });
                // After Run returns, the listener task gets ten seconds; if no request arrived,
                // the assertion fails instead of the test hanging.
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
            }

            // Exactly one POST was made to the running water record path, with yesterday as
            // yyyyMMdd and type SUCCESS as its JSON body.
            Assert.Equal(new[] { "POST /api/RunningWaterRecord " + JsonConvert.SerializeObject(new { DateString = yesterday.ToString("yyyyMMdd"), Type = "SUCCESS" }) }, asked);
            using (var db = new PelbeRex_FinanceEntities(finance))
            {
                // MP-BAD was not stored, and MP-OLD, already present, was not added a second time.
                Assert.Equal(0, db.ThirdPartyPaymentRunningWaterRecords.Count(r => r.OutOrderNo == "MP-BAD"));
                Assert.Equal(1, db.ThirdPartyPaymentRunningWaterRecords.Count(r => r.OutOrderNo == "MP-OLD"));
                // MP-NEW was saved with the gateway's amount and pay time, SUCCESS status, and a
                // Result holding its order number in a tagged element. Its CheckedOn was set from
                // the matching audit.
                var added = db.ThirdPartyPaymentRunningWaterRecords.Single(r => r.OutOrderNo == "MP-NEW");
                Assert.Equal(12.5m, added.Amount);
                Assert.Equal("SUCCESS", added.Status);
                Assert.Equal(yesterday.AddHours(10), added.OperationOn);
                Assert.Contains("<订单号>MP-NEW</订单号>", added.Result);
                Assert.NotNull(added.CheckedOn);
            }
        }
    }
}
