using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Web;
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

        /// <summary>A customer signed in with a session key (the login accounts' MobileSessionKey); its id.</summary>
        long SignIn(string session_key)
        {
            // The logins' cache, as the program's start registers it; without Redis users the keys are read from the login accounts.
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var customer = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(c => { c.CustomerCode = "TP" + session_key.Substring(0, 6); c.CustomerName = "tp"; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                db.MemberLoginAccounts.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.MemberLoginAccount>(a => { a.CustomerId = customer.CustomerId; a.CustomerName = "tp"; a.MobileSessionKey = session_key; a.LastLogin = DateTime.Now; }));
                db.SaveChanges();
                return customer.CustomerId;
            }
        }

        Guid AddPackage(long customer_id, string express_no, byte statu_id)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var package = SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p => { p.CustomerId = customer_id; p.ExpressNo = express_no; p.TransportPackageStatuId = statu_id; p.DeliveryTypeId = 1; p.TransportPackageTypeId = 1; p.SourceTypeId = 1; });
                db.TransportPackages.AddObject(package);
                db.SaveChanges();
                return package.UniqueId;
            }
        }

        /// <summary>Sends the request with the session key inside a request context, as the controllers read the customer from HttpContext.</summary>
        JObject Send(HttpRequestMessage request, string session_key)
        {
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", session_key);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/" + request.RequestUri, ""), new HttpResponse(TextWriter.Null));
            try
            {
                return JObject.Parse(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_transport_package_list_holds_the_signed_in_customers_packages_only()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(other);
            string mine = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10), theirs = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            AddPackage(customer, mine, 1);
            AddPackage(someone, theirs, 1);
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"), ("page_size", "10"), ("page_index", "1"), ("statu_id", "0"),
                ("express_no", ""), ("start_date", ""), ("end_date", ""), ("source_type_id", "0"), ("freight_type_id", "0"), ("combine_statu_id", "0"));

            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/TransportPackage?app_key=" + appKey + "&page_size=10&page_index=1&language=EN&sign=" + sign
                + "&uniqueid=" + uniqueId + "&freight_type_id=0&combine_statu_id=0&statu_id=0&source_type_id=0"), key);

            Assert.Equal(1, (int)list["TotalRecordsCount"]);
            Assert.Equal(new[] { mine }, list["TransportPackageList"].Select(o => (string)o["ExpressNo"]).ToArray());
        }

        [Fact]
        public void A_customer_enters_a_transport_package_with_its_goods_once()
        {
            PelbeRex.Wms.Services.Register.ServiceRegister.Do(); // the warehouse services the package manager resolves
            string session = Guid.NewGuid().ToString("N");
            long customer = SignIn(session), addressId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The address reaches its district, city, province and region through the model's associations.
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.RegionName = "Central");
                var province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(o => { o.Region = region; o.ProvinceName = "Phnom Penh"; });
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => { o.Province = province; o.CityName = "Phnom Penh"; });
                var district = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(o => { o.City = city; o.DistrictName = "Daun Penh"; });
                var address = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "tp"; o.Address = "street 1"; });
                db.CustomerReceiveAddresses.AddObject(address);
                if (!db.TransnationalFreightTypes.Any(o => o.ID == 1))
                {
                    db.TransnationalFreightTypes.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalFreightType>(o => { o.ID = 1; o.Code = "LT"; o.CnName = "LT"; }));
                }
                db.SaveChanges();
                addressId = address.AddressId;
            }
            string expressNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Func<JObject> entry = () => new JObject { ["Language"] = "EN", ["CountryCode"] = "KH", ["ExpressNo"] = expressNo, ["AbroadCompanyId"] = 1, ["ReceiveWarehouseId"] = 1,
                ["TargetWarehouseId"] = 2, ["FreightTypeId"] = 1, ["DeliveryTypeId"] = 1, ["SourceTypeId"] = 1, ["TransportPackageTypeId"] = 1, ["AddressId"] = addressId,
                ["IsNeedBox"] = false, ["PackageItemList"] = new JArray { new JObject { ["GoodName"] = "shoes", ["Quantity"] = 2 } } };

            var created = Post("api/TransportPackage", session, entry());
            var again = Post("api/TransportPackage", session, entry());

            Assert.True(created["ErrCode"].Type == JTokenType.Null, created.ToString());
            Assert.Equal("100.255.42", (string)again["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                Assert.Equal(customer, package.CustomerId);
                Assert.Equal((byte)Mellatec.Api.Enums.TransportPackageStatus.Upload, package.TransportPackageStatuId);
                Assert.Equal(new[] { "shoes:2" }, db.TransportPackageItems.Where(i => i.PackageId == package.UniqueId).ToList().Select(i => i.GoodName + ":" + i.Quantity).ToArray());
            }
        }

        [Fact]
        public void A_customer_deletes_a_package_not_yet_signed_in_but_not_one_signed_in()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string open = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10), signed = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid openId = AddPackage(customer, open, 1), signedId = AddPackage(customer, signed, 5);
            Func<Guid, HttpRequestMessage> delete = id => new HttpRequestMessage(HttpMethod.Post, "api/TransportPackageDelete")
            {
                Content = new StringContent(new JObject { ["App_Key"] = appKey, ["Language"] = "EN", ["PackageUniqueId"] = id.ToString(),
                    ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("PackageUniqueId", id.ToString())) }.ToString(), Encoding.UTF8, "application/json")
            };

            var deleted = Send(delete(openId), key);
            var refused = Send(delete(signedId), key);

            Assert.True((bool)deleted["IsDelete"], deleted.ToString());
            Assert.Equal("300.244.20", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.NotEqual(0, db.TransportPackages.Single(p => p.UniqueId == openId).DeletionStateCode);
                Assert.Equal(0, db.TransportPackages.Single(p => p.UniqueId == signedId).DeletionStateCode);
            }
        }

        [Fact]
        public void An_express_orders_box_list_holds_the_signed_in_customers_boxes_of_the_order()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(other);
            string orderNo = "EX" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Mellatec.Basic.Services.Register.ServiceRegister.Do(); // the basic services, which the box manager takes as it is made
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                string mine = db.Customers.Single(c => c.CustomerId == customer).CustomerCode, theirs = db.Customers.Single(c => c.CustomerId == someone).CustomerCode;
                foreach (var box in new[] { (orderNo + "-1", mine, orderNo), (orderNo + "-2", mine, orderNo), (orderNo + "-3", theirs, orderNo), (orderNo + "-4", mine, "OTHER") })
                {
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.StockOutBox>(b => { b.BoxSerialNo = box.Item1; b.CustomerCode = box.Item2; b.OrderNo = box.Item3; b.AbroadBoxWeight = 2.5m; }));
                }
                db.SaveChanges();
            }
            var request = new HttpRequestMessage(HttpMethod.Post, "api/DeliveryDetail")
            {
                Content = new StringContent(new JObject { ["App_Key"] = appKey, ["Language"] = "EN", ["OrderNo"] = orderNo,
                    ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("OrderNo", orderNo)) }.ToString(), Encoding.UTF8, "application/json")
            };

            var boxes = Send(request, key)["BoxDetailList"];

            Assert.Equal(new[] { orderNo + "-1", orderNo + "-2" }, boxes.Select(o => (string)o["BoxSerialNo"]).ToArray());
            Assert.Equal(2.5m, (decimal)boxes[0]["AbroadBoxWeight"]);
        }
            /// <summary>Posts the body signed with the site's secret (its simple values but Sign) under the session key.</summary>
        JObject Post(string path, string session_key, JObject body)
        {
            body["App_Key"] = appKey;
            body["Sign"] = Sign(body.Properties().Where(o => o.Value.Type != JTokenType.Null && o.Value.Type != JTokenType.Array && o.Value.Type != JTokenType.Object)
                .Select(o => (o.Name, o.Value.Type == JTokenType.Boolean ? ((bool)o.Value ? "true" : "false") : (string)o.Value)).ToArray());
            return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, session_key);
        }

        [Fact]
        public void An_express_order_is_cancelled_only_while_created_and_unpaid()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string created = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10), paid = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = created; o.CustomerId = customer; o.ExpressStatuId = 1; o.SourceId = 1; }));
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = paid; o.CustomerId = customer; o.ExpressStatuId = 1; o.SourceId = 1; o.PayOn = DateTime.Now; }));
                db.SaveChanges();
            }

            var refused = Post("api/DeleteExpressOrder", key, new JObject { ["ExpressNo"] = paid, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
            Assert.Equal("300.255.84", (string)refused["ErrCode"]);
            var cancelled = Post("api/DeleteExpressOrder", key, new JObject { ["ExpressNo"] = created, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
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
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string no = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = no; o.CustomerId = customer; o.ExpressStatuId = 1; o.SourceId = 1; }));
                db.SaveChanges();
            }

            var unknown = Post("api/ConfirmExpressOrder", key, new JObject { ["ExpressNo"] = "BE-NONE", ["Language"] = "EN" });
            Assert.Equal("300.255.83", (string)unknown["ErrCode"]);
            Post("api/ConfirmExpressOrder", key, new JObject { ["ExpressNo"] = no, ["Language"] = "EN" });

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = db.BusinessExpresses.Single(o => o.ExpressNo == no);
                Assert.Equal(20, order.ExpressStatuId);
                Assert.Equal(new[] { "tp" }, db.ExpressOperationTraces.Where(o => o.ExpressId == order.ExpressId && o.ExpressStatuId == 20).Select(o => o.OperationName).ToArray());
            }
        }
    }
}
