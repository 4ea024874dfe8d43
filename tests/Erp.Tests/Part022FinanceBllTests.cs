/*
 * Calls the finance business-logic classes directly against the shared SQL Server databases and
 * checks their effect by reading the rows back. The constructor sets the ERP and finance contexts'
 * named connection strings, since these tests and the BLL open contexts with default constructors.
 * Each test seeds purchase orders, customers, pay accounts or running-water rows under random
 * numbers or ids so it does not meet rows of other tests. The Alipay import test answers the
 * gateway from a local HTTP listener and then checks the imported balance.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.ServicesBLL;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 022's finance BLL through the ERP model (ErpEntities) and the finance model on the SQL Server stand-in,
    /// each opened by its entity connection string (the embedded CSDL, SSDL and MSL, res://*/...).
    /// </summary>
    [Collection("SqlServer")]
    public class Part022FinanceBllTests
    {
        private readonly string erp;

        public Part022FinanceBllTests(SqlServerFixture sql)
        {
            erp = sql.Entity("PelbeRex_DevelopeModel");
            ExeConfiguration.Keep();
            // The contexts' default constructors open the connection string of their name from the program's configuration
            // (the ERP model's with MultipleActiveResultSets, as the programs' are: the settlement list reads while a query is open).
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp.Replace("Password=stand-in", "Password=stand-in;MultipleActiveResultSets=True"));
            SqlServerFixture.Configure("PelbeRex_FinanceEntities", sql.Entity("PelbeRex_Finance"));
        }

        [Fact]
        public void RefundAuditGivesThePurchaseOrderItsLowestItemFinancialStatus()
        {
            string no = "PO-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long orderId;
            using (var db = new ErpEntities(erp))
            {
                // Financial status 9 sits above every item status below, so a result of 2 can only
                // come from the items.
                var order = SqlServerFixture.New<PurchaseOrder>(o => { o.PurchaseOrderNo = no; o.PurchaseFinancialStatuId = 9; });
                db.PurchaseOrders.AddObject(order);
                db.SaveChanges();
                orderId = order.PurchaseOrderId;
                // Items at 4, 2 and 6: the lowest, 2, is what the audit must give the order.
                foreach (byte status in new byte[] { 4, 2, 6 })
                    db.PurchaseItems.AddObject(SqlServerFixture.New<PurchaseItem>(i => { i.PurchaseOrderId = orderId; i.PurchaseItemFinancialStatuId = status; }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities(erp))
                RefunAduitBLL.ValidateRefunAduit(db, no);

            using (var db = new ErpEntities(erp))
                Assert.Equal(2, db.PurchaseOrders.Single(o => o.PurchaseOrderId == orderId).PurchaseFinancialStatuId);
        }

        [Fact]
        public void SettlementListAnswersThePageAsked()
        {
            // A shop's three settled purchase orders (PurchaseGoodsStatuId 200), two a page: the second page holds the third.
            long shopId = Math.Abs(Guid.NewGuid().GetHashCode());
            string no = "PO-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities(erp))
            {
                for (int i = 0; i < 3; i++)
                    db.PurchaseOrders.AddObject(SqlServerFixture.New<PurchaseOrder>(o => { o.PurchaseOrderNo = no + "-" + i; o.ShopId = shopId; o.PurchaseGoodsStatuId = 200; }));
                db.SaveChanges();
            }

            // Only this shop's three new orders match, so page two at two a page holds exactly
            // one, the -2 order.
            Assert.Equal(new[] { no + "-2" }, CustomerOrdersBLL.GetSettlementList(2, 2, shopId).Select(s => s.PurchaseOrderNO).ToArray());
        }

        [Fact]
        public void CustomerBalanceAccountIsCreatedOnceFromTheErpCustomer()
        {
            string code = "C-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId;
            // Default-constructed, so it reaches the database through the
            // PelbeRex_DevelopeEntities string set in the constructor.
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Somchai"; c.DeletionStateCode = 0; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                customerId = customer.CustomerId;
            }

            Guid first = BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId);
            // The first call creates the account from the ERP customer; the second must find it
            // and return the same id.
            Guid again = BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId);

            Assert.NotEqual(Guid.Empty, first);
            Assert.Equal(first, again);
            using (var finance = new PelbeRex_FinanceEntities())
            {
                // Single also proves only one account row exists for this customer and type, so
                // the second call added none.
                var account = finance.BalanceAccounts.Single(a => a.LinkId == customerId && a.AccountType == (int)AccountTypeEnum.Customer);
                // The account takes the customer code as its name, the customer name as its
                // description, and the wholesale PayPal type.
                Assert.Equal((first, code, "Somchai", (byte)PayPalTypeEnum.WholeSaleAccount), (account.AccountId, account.AccountName, account.Description, account.PayPalTypeId));
            }
            // A customer id 1000 higher is expected to have no ERP customer, and then Guid.Empty
            // comes back and no account is made.
            Assert.Equal(Guid.Empty, BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId + 1000));
        }

        [Fact]
        public void AlipayImportGoesOnAfterAnAccountThatFailsAndBalancesAnAccountOnItsOwnRows()
        {
            // 021's AlipayService imports the accounts of no name through AlipayRecordBll; the gateway (Alipay:GatewayUrl) refuses the first one's token.
            string refused = "T" + Guid.NewGuid().ToString("N"), taken = "T" + Guid.NewGuid().ToString("N"), outId = "AP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new ErpEntities())
            {
                foreach (var token in new[] { refused, taken })
                    db.MallPayAccounts.AddObject(SqlServerFixture.New<MallPayAccount>(a => { a.MallPayAccountName = ""; a.AccessToken = token; a.AccessTokenOn = DateTime.Now; a.DeletionStateCode = 0; }));
                db.SaveChanges();
            }
            using (var finance = new PelbeRex_FinanceEntities())
            {
                // A bank's row of another channel and account.
                finance.RunningWaterAccounts.AddObject(SqlServerFixture.New<RunningWaterAccount>(r => { r.Debit = 1000m; r.Channel = "ATM"; r.BankId = 9; r.OutId = "B" + outId; }));
                finance.SaveChanges();
            }

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:18050/");
                listener.Start();
                var serve = Task.Run(() =>
                {
                    // One request per account; if fewer than two arrive, GetContext waits and the
                    // ten-second Wait below fails.
                    for (int i = 0; i < 2; i++)
                    {
                        var context = listener.GetContext();
                        // A body holding the refused token gets an error answer; any other gets
                        // one incoming trade of 10.00 under outId.
                        object answer = new StreamReader(context.Request.InputStream).ReadToEnd().Contains(refused)
                            ? (object)new { code = "40004", sub_code = "aop.invalid-auth-token", sub_msg = "invalid token" }
                            : new { code = "10000", trade_records = new[] { new { alipay_order_no = outId, create_time = "2026-01-05 10:00:00", order_title = "top-up", order_status = "TRADE_SUCCESS", in_out_type = "in", total_amount = "10.00" } } };
                        byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { alipay_user_trade_search_response = answer }));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                // Runs the whole import; the second account's request must still be made after the
                // first is refused.
                new PelbeRex.Finance.Services.AlipayService().Run(new BackgroundWorker { WorkerReportsProgress = true });
                Assert.True(serve.Wait(TimeSpan.FromSeconds(10)));
            }

            using (var finance = new PelbeRex_FinanceEntities())
                Assert.Equal(10m, finance.RunningWaterAccounts.Single(r => r.OutId == outId).Balance);
        }
    }
}
