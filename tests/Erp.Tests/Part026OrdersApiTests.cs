using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using Mellatec.Web.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API through Web API's own in-memory server, configured as its start does (StartUp.Initialize,
    /// WebApiConfig.Register), its controllers calling 025's managers on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part026OrdersApiTests : IDisposable
    {
        readonly SqlServerFixture sql;
        readonly HttpServer server;
        readonly HttpClient client;
        readonly string appKey = "orders-" + Guid.NewGuid().ToString("N");
        const string AppSecret = "orders-secret";

        public Part026OrdersApiTests(SqlServerFixture sql)
        {
            this.sql = sql;
            // The controllers run under System.Web, whose first use would switch the configuration away from App.config's.
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            Execute("INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, AppKey, AppSecret, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, "
                + "CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) "
                + "VALUES ('Shop', 'http://shop', @key, @secret, 'KH', 'USD', 1, GETDATE(), 'test', 1, GETDATE(), 'test', 0, NEWID(), 1)",
                new SqlParameter("@key", appKey), new SqlParameter("@secret", AppSecret));

            var config = new HttpConfiguration();
            config.Services.Replace(typeof(IAssembliesResolver), new ProgramAssemblies(typeof(PelbeRex.OrdersApi.Server.WebApiConfig).Assembly));
            StartUp.Initialize(config);
            PelbeRex.OrdersApi.Server.WebApiConfig.Register(config);
            config.EnsureInitialized();
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            client.Dispose();
            server.Dispose();
        }

        void Execute(string text, params SqlParameter[] parameters)
        {
            using (var connection = sql.Open())
            using (var command = new SqlCommand(text, connection))
            {
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The partner's sign: MD5 (upper-case hex) of the name=value pairs sorted by name, joined by '&amp;', then the secret.</summary>
        static string Sign(params (string Name, string Value)[] values)
        {
            string text = string.Join("&", values.OrderBy(o => o.Name, StringComparer.Ordinal).Select(o => o.Name + "=" + o.Value)) + AppSecret;
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }

        [Fact]
        public void A_signed_dictionary_call_answers_the_type_values_in_the_language_asked()
        {
            Execute("DELETE FROM [DIC].[Base_Dictionary] WHERE ID IN (201, 202, 203)");
            Execute("INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, DeletionStateCode, Type, Value) VALUES "
                + "(201, N'空运', 'Air', 0, 77, 1), (202, N'海运', 'Sea', 0, 77, 2), (203, N'陆运', 'Land', 0, 78, 3)");
            string sign = Sign(("App_Key", appKey), ("Language", "EN"), ("TypeId", "77"));

            var response = client.GetAsync("api/Dictionary?App_Key=" + appKey + "&Language=EN&TypeId=77&Sign=" + sign).Result;

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var values = JObject.Parse(response.Content.ReadAsStringAsync().Result)["Dictonarys"]
                .Select(o => (string)o["Value"] + ":" + (string)o["Name"]).OrderBy(o => o).ToArray();
            Assert.Equal(new[] { "1:Air", "2:Sea" }, values);
        }

        [Fact]
        public void Unsigned_and_signed_out_calls_are_refused()
        {
            var unsigned = client.GetAsync("api/Dictionary?App_Key=" + appKey + "&Language=EN&TypeId=77&Sign=WRONG").Result;
            Assert.Equal(HttpStatusCode.BadRequest, unsigned.StatusCode);
            Assert.Equal("400.1.2", (string)JObject.Parse(unsigned.Content.ReadAsStringAsync().Result)["ErrCode"]);

            var noSession = client.GetAsync("api/Outbound?App_Key=" + appKey + "&OrderUniqueId=" + Guid.NewGuid() + "&Sign=x").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, noSession.StatusCode);
            Assert.Equal("400.152.1", (string)JObject.Parse(noSession.Content.ReadAsStringAsync().Result)["ErrCode"]);
        }

        [Fact]
        public void Check_account_lists_the_purchasing_accounts_in_use()
        {
            string live = "buyer-" + Guid.NewGuid().ToString("N"), deleted = "gone-" + Guid.NewGuid().ToString("N");
            foreach (var account in new[] { (live, 0), (deleted, 1) })
            {
                Execute("INSERT INTO [trade].[MallAgentAccounts] (AccountName, MallId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, "
                    + "ModifiedByName, DeletionStateCode, UniqueId, SortOrder, NeedSystemSyncOrders, WebsiteId, IsPublic) "
                    + "VALUES (@name, 1, GETDATE(), 1, 'test', GETDATE(), 1, 'test', @deleted, NEWID(), 1, 0, 1, 1)",
                    new SqlParameter("@name", account.Item1), new SqlParameter("@deleted", (byte)account.Item2));
            }

            var response = client.GetAsync("api/CheckAccount").Result;

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var names = JObject.Parse(response.Content.ReadAsStringAsync().Result)["Accounts"].Select(o => (string)o["AgentAccountName"]).ToList();
            Assert.Contains(live, names);
            Assert.DoesNotContain(deleted, names);
        }
        [Fact]
        public void Member_day_sync_records_the_paid_happy_shopping_orders_of_the_day_once()
        {
            string paid = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10), unpaid = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10),
                other = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Source 5 is the happy-shopping platform; freight types 1 and 2 are domestic and cross-border direct mail.
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = paid; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 5; o.TransnationalFreightTypeId = 2; o.PayAuditOn = DateTime.Now; }));
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = unpaid; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 5; o.TransnationalFreightTypeId = 1; o.PayAuditOn = null; }));
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = other; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 1; o.TransnationalFreightTypeId = 1; o.PayAuditOn = DateTime.Now; }));
                db.SaveChanges();
            }

            Assert.Equal(HttpStatusCode.OK, client.GetAsync("api/SyncMemberDayOrder").Result.StatusCode);
            var second = JObject.Parse(client.GetAsync("api/SyncMemberDayOrder").Result.Content.ReadAsStringAsync().Result);
            Assert.True(second["ErrCode"].Type == JTokenType.Null, second.ToString());

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var synced = db.CustomerMemberDayOrders.Where(o => o.CustomerCode == "C026").Select(o => o.CustomerOrderNo).ToList();
                Assert.Equal(new[] { paid }, synced.Where(o => o == paid || o == unpaid || o == other).ToArray());
            }
        }
            /// <summary>A customer with a login whose session key the auth filter takes; returns the key.</summary>
        string SignIn(long customerId)
        {
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            string session = "S" + Guid.NewGuid().ToString("N");
            Execute("DELETE FROM [CRM].[Customers] WHERE CustomerId = @id", new SqlParameter("@id", customerId));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.Customers.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(o => { o.CustomerId = customerId; o.CustomerCode = "KH" + customerId; o.CustomerName = "c" + customerId; o.DefaultCurrencyCode = "USD"; o.FrontWebsiteId = 1; }));
                db.MemberLoginAccounts.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.MemberLoginAccount>(o => { o.CustomerId = customerId; o.CustomerName = "c" + customerId; o.MobileSessionKey = session; o.LastLogin = DateTime.Now; }));
                db.SaveChanges();
            }
            return session;
        }

        /// <summary>Posts a request signed with the site's secret (its simple properties but Sign), under the session, with the ASP.NET context the controllers read.</summary>
        JObject Post(string path, string session, JObject body)
        {
            body["App_Key"] = appKey;
            body["Sign"] = Sign(body.Properties().Where(o => o.Value.Type != JTokenType.Null && o.Value.Type != JTokenType.Array && o.Value.Type != JTokenType.Object)
                .Select(o => (o.Name, o.Value.Type == JTokenType.Boolean ? ((bool)o.Value ? "true" : "false") : (string)o.Value)).ToArray());
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", session);
            System.Web.HttpContext.Current = new System.Web.HttpContext(new System.Web.HttpRequest("", "http://localhost/" + path, ""), new System.Web.HttpResponse(new System.IO.StringWriter()));
            try
            {
                return JObject.Parse(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                System.Web.HttpContext.Current = null;
            }
        }

        [Fact]
        public void An_express_order_is_cancelled_only_while_created_and_unpaid()
        {
            string session = SignIn(26001);
            string created = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10), paid = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = created; o.CustomerId = 26001; o.ExpressStatuId = 1; o.SourceId = 1; }));
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = paid; o.CustomerId = 26001; o.ExpressStatuId = 1; o.SourceId = 1; o.PayOn = DateTime.Now; }));
                db.SaveChanges();
            }

            var refused = Post("api/DeleteExpressOrder", session, new JObject { ["ExpressNo"] = paid, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
            Assert.Equal("300.255.84", (string)refused["ErrCode"]);
            var cancelled = Post("api/DeleteExpressOrder", session, new JObject { ["ExpressNo"] = created, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
            Assert.Equal(created, (string)cancelled["ExpressNo"]);

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var orders = db.BusinessExpresses.Where(o => o.ExpressNo == created || o.ExpressNo == paid).ToDictionary(o => o.ExpressNo);
                Assert.Equal(0, orders[created].ExpressStatuId);
                Assert.Equal(2, orders[created].CancelReasonId);
                Assert.Equal(1, orders[paid].ExpressStatuId);
                Guid id = orders[created].ExpressId;
                Assert.Equal(new byte[] { 0 }, db.ExpressOperationTraces.Where(o => o.ExpressId == id).Select(o => o.ExpressStatuId).ToArray());
            }
        }
            [Fact]
        public void Confirming_an_express_order_sets_it_confirmed_with_a_trace_and_refuses_an_unknown_number()
        {
            string session = SignIn(26002);
            string no = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = no; o.CustomerId = 26002; o.ExpressStatuId = 1; o.SourceId = 1; }));
                db.SaveChanges();
            }

            var unknown = Post("api/ConfirmExpressOrder", session, new JObject { ["ExpressNo"] = "BE-NONE", ["Language"] = "EN" });
            Assert.Equal("300.255.83", (string)unknown["ErrCode"]);
            Post("api/ConfirmExpressOrder", session, new JObject { ["ExpressNo"] = no, ["Language"] = "EN" });

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = db.BusinessExpresses.Single(o => o.ExpressNo == no);
                Assert.Equal(20, order.ExpressStatuId);
                Assert.Equal(new[] { "c26002" }, db.ExpressOperationTraces.Where(o => o.ExpressId == order.ExpressId && o.ExpressStatuId == 20).Select(o => o.OperationName).ToArray());
            }
        }
    }
}
