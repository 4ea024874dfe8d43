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
            SqlServerFixture.Configure("PelbeRex_SellersEntities", sql.Entity("PelbeRex_SellersModel"));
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

        // A customer order of the customer from the source, in the status, paid by the payment type, with one item per status given.
        Mellatec.Data.SqlClient.CustomerOrder AddOrder(long customer_id, byte source_id, byte status, byte payment_type_id, params byte[] item_statuses)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o =>
                {
                    o.OrderNo = "CO" + Guid.NewGuid().ToString("N").Substring(0, 10);
                    o.CustomerId = customer_id;
                    o.CustomerName = "tp";
                    o.CustomerOrderSourceId = source_id;
                    o.Status = status;
                    o.PaymentTypeId = payment_type_id;
                    o.PaidAmount = 0m;
                });
                foreach (var s in item_statuses)
                {
                    order.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 1; i.Status = s; i.GoodsName = "Shirt"; }));
                }
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                return order;
            }
        }

        // The services OrdersManage takes, as the program's start registers them.
        static void RegisterOrderServices()
        {
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            Mellatec.Mall.Service.Register.ServiceRegister.Do();
        }

        JObject Cancel(string session_key, long order_id)
        {
            string uniqueId = Guid.NewGuid().ToString(), orderId = order_id.ToString();
            string sign = Sign(("App_Key", appKey), ("OrderID", orderId), ("CancelReasonTypeID", "3"), ("UniqueId", uniqueId), ("Language", "EN"));
            return Send(new HttpRequestMessage(HttpMethod.Get, "api/CancelOrder?app_key=" + appKey + "&uniqueid=" + uniqueId + "&sign=" + sign + "&orderid=" + orderId
                + "&cancelreasonTypeID=3&language=EN"), session_key);
        }

        [Fact]
        public void A_customer_cancels_an_unpaid_order_but_not_a_shipped_flash_sale_order_paid_online()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var open = AddOrder(customer, 10, 1, 2, 1);
            var shipped = AddOrder(customer, (byte)Mellatec.Api.Enums.CustomerOrderSources.MiaoSha, 13, 1, 180);

            var cancelled = Cancel(key, open.OrderId);
            var refused = Cancel(key, shipped.OrderId);

            Assert.Null((string)cancelled["ErrCode"]);
            Assert.Equal("500", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal(99, db.CustomerOrders.Single(o => o.OrderId == open.OrderId).Status);
                Assert.Equal(13, db.CustomerOrders.Single(o => o.OrderId == shipped.OrderId).Status);
            }
        }

        [Fact]
        public void A_customer_confirms_receipt_of_a_delivered_order_but_not_of_one_still_on_its_way()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var delivered = AddOrder(customer, 10, 180, 2, 180, 180);
            var onItsWay = AddOrder(customer, 10, 30, 2, 180, 30);
            Func<long, JObject> confirm = id =>
            {
                string uniqueId = Guid.NewGuid().ToString();
                string sign = Sign(("App_Key", appKey), ("OrderId", id.ToString()), ("UniqueId", uniqueId), ("Language", "EN"));
                return Send(new HttpRequestMessage(HttpMethod.Get, "api/ConfirmOrder?app_key=" + appKey + "&uniqueid=" + uniqueId + "&sign=" + sign + "&orderid=" + id + "&language=EN"), key);
            };

            var confirmed = confirm(delivered.OrderId);
            confirm(onItsWay.OrderId);

            Assert.Equal(delivered.OrderNo, (string)confirmed["Order"]["OrderNo"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == delivered.OrderId);
                Assert.Equal(200, order.Status);
                Assert.NotNull(order.orderConfirmOn);
                Assert.All(db.CustomerOrderItems.Where(i => i.OrderId == delivered.OrderId).ToList(), i => Assert.Equal(200, i.Status));
                Assert.Equal(new byte[] { 180, 30 }, db.CustomerOrderItems.Where(i => i.OrderId == onItsWay.OrderId).OrderByDescending(i => i.Status).Select(i => i.Status).ToArray());
                Assert.Equal(30, db.CustomerOrders.Single(o => o.OrderId == onItsWay.OrderId).Status);
            }
        }

        [Fact]
        public void A_customer_changes_the_freight_type_of_an_order_not_yet_at_the_warehouse_only()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var open = AddOrder(customer, 10, 1, 2, 1);
            var late = AddOrder(customer, 10, 160, 2, 160);
            Func<long, JObject> change = id => Send(new HttpRequestMessage(HttpMethod.Post, "api/ChangeTranFreightType")
            {
                Content = new StringContent(new JObject { ["OrderId"] = id, ["TransportationType"] = 3, ["Language"] = "EN" }.ToString(), Encoding.UTF8, "application/json")
            }, key);

            change(open.OrderId);
            var refused = change(late.OrderId);

            Assert.Equal("100.152.30", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal(3, db.CustomerOrders.Single(o => o.OrderId == open.OrderId).TransnationalFreightTypeId);
                Assert.Equal(new[] { "3" }, db.CustomerOrderTraces.Where(t => t.OrderId == open.OrderId && t.OrderTraceMessageFormatId == 663).Select(t => t.Param4).ToArray());
                Assert.NotEqual(3, db.CustomerOrders.Single(o => o.OrderId == late.OrderId).TransnationalFreightTypeId);
            }
        }

        [Fact]
        public void A_customer_sets_an_orders_label_message_of_at_most_20_characters_and_clears_it()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 1, 2, 1);
            Func<string, JObject> label = text => Post("api/CreateLabelFees", key, new JObject { ["OrderID"] = order.OrderId, ["LabelMessage"] = text, ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString() });

            var refused = label(new string('x', 21));
            var labelled = label("FRAGILE");

            Assert.Equal("300.255.6", (string)refused["ErrCode"]);
            Assert.Equal(order.OrderNo, (string)labelled["CustomerOrder"]["OrderNo"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal("FRAGILE", db.CustomerOrders.Single(o => o.OrderId == order.OrderId).LabelMessage);
            }

            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("ApiName", "api/CreateLabelFees/"), ("App_Key", appKey), ("OrderID", order.OrderId.ToString()), ("UniqueId", uniqueId), ("Language", "EN"));
            Send(new HttpRequestMessage(HttpMethod.Get, "api/CreateLabelFees?app_key=" + appKey + "&orderId=" + order.OrderId + "&uniqueid=" + uniqueId + "&sign=" + sign + "&language=EN"), key);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Null(db.CustomerOrders.Single(o => o.OrderId == order.OrderId).LabelMessage);
            }
        }

        [Fact]
        public void A_customer_returns_an_order_item_once_for_its_whole_quantity()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 180, 2, 180);
            long itemId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var row = db.CustomerOrders.Single(o => o.OrderId == order.OrderId);
                row.WarehouseId = 1;
                var item = db.CustomerOrderItems.Single(i => i.OrderId == order.OrderId);
                item.ShopId = 7;
                itemId = item.ItemId;
                db.SaveChanges();
            }
            Func<JObject> ret = () => Post("api/ReturnOrder", key, new JObject { ["OrderId"] = order.OrderId, ["ItemId"] = itemId, ["Qty"] = 1, ["ReturnTypeId"] = 2,
                ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString() });

            var created = ret();
            var refused = ret();

            Assert.Equal("100.101.8", (string)refused["ErrCode"]);
            string no = (string)created["ReturnOrder"]["ReturnOrderNo"];
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var returnOrder = db.ReturnOrders.Include("ReturnOrderItems").Single(r => r.ReturnOrderNo == no);
                Assert.Equal(order.OrderNo, returnOrder.CustomerOrderNo);
                Assert.Equal(1, returnOrder.ReturnOrderAuditId);
                Assert.Equal(new long?[] { itemId }, returnOrder.ReturnOrderItems.Select(i => i.CustomerOrderItemId).ToArray());
                Assert.Equal(1, db.ReturnOrderItems.Count(i => i.CustomerOrderItemId == itemId));
            }

            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("TypeID", "1"), ("page_index", "1"), ("keyword", ""), ("status_id", ""),
                ("UniqueId", uniqueId), ("Language", "EN"));
            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/ReturnOrder?app_key=" + appKey + "&page_index=1&typeid=1&date_from=&date_to=&uniqueid=" + uniqueId
                + "&sign=" + sign + "&language=EN"), key);
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(new[] { no }, list["ReturnOrders"].Select(o => (string)o["ReturnOrderNo"]).ToArray());
        }

        [Fact]
        public void A_customer_tags_an_order_and_its_items_with_notes_but_not_an_unknown_order()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 1, 2, 1);
            long itemId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                itemId = db.CustomerOrderItems.Single(i => i.OrderId == order.OrderId).ItemId;
            }
            Func<long, JObject> tag = id => Post("api/CustomerTagging", key, new JObject { ["OrderID"] = id, ["OrderReamrk"] = "gift", ["Language"] = "EN",
                ["UniqueId"] = Guid.Empty.ToString(), ["Items"] = new JArray { new JObject { ["ItemID"] = itemId, ["ItemRemark"] = "blue one" } } });

            var tagged = tag(order.OrderId);
            var unknown = tag(-1);

            Assert.Equal(order.OrderNo, (string)tagged["CustomerOrder"]["OrderNo"]);
            Assert.Equal("400.177.51", (string)unknown["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal("gift", db.CustomerOrders.Single(o => o.OrderId == order.OrderId).CustomerRemark);
                Assert.Equal("blue one", db.CustomerOrderItems.Single(i => i.ItemId == itemId).CustomerMemo);
            }
        }

        [Fact]
        public void A_customer_waits_on_a_failed_item_for_its_goods_to_come_back_but_not_on_an_item_that_waits_for_nothing()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 1, 2, 1, 1);
            long failed, plain;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var items = db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).OrderBy(i => i.ItemId).ToList();
                items[0].WaitingType = (byte)Mellatec.Api.Enums.OrderWaitingType.PurchaseFail;
                db.SaveChanges();
                failed = items[0].ItemId;
                plain = items[1].ItemId;
            }
            Func<long, JObject> wait = id => Send(new HttpRequestMessage(HttpMethod.Post, "api/FailOrderWaiting")
            {
                Content = new StringContent(new JObject { ["ItemID"] = id, ["IsWaiting"] = true, ["Language"] = "EN" }.ToString(), Encoding.UTF8, "application/json")
            }, key);

            var waiting = wait(failed);
            var refused = wait(plain);

            Assert.Equal(order.OrderNo, (string)waiting["CustomerOrder"]["OrderNo"]);
            Assert.Equal("400.177.54", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var item = db.CustomerOrderItems.Single(i => i.ItemId == failed);
                Assert.Equal((byte)Mellatec.Api.Enums.OrderWaitingType.WaitingReturnGoods, item.WaitingType);
                Assert.NotNull(item.WaitingOperatingTime);
                Assert.Null(db.CustomerOrderItems.Single(i => i.ItemId == plain).WaitingType);
            }
        }

        [Fact]
        public void A_customer_holds_an_item_until_it_arrives_but_not_one_already_past_the_warehouse()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 30, 2, 30, 150);
            Mellatec.Data.SqlClient.CustomerOrderItem open, late;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var items = db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).ToList();
                open = items.Single(i => i.Status == 30);
                late = items.Single(i => i.Status == 150);
            }
            Func<long, JObject> hold = id => Post("api/SetItemArriveStockOut", key, new JObject { ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString(),
                ["ItemList"] = new JArray { new JObject { ["ItemId"] = id.ToString(), ["IsArriveStockOut"] = "1" } } });

            var held = hold(open.ItemId);
            var refused = hold(late.ItemId);

            Assert.Equal(order.OrderNo, (string)held["CustomerOrder"]["OrderNo"]);
            Assert.Equal("100.255.89", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.True(db.CustomerOrderItem2ArriveStockOut.Any(a => a.ItemUniqueId == open.UniqueId));
                Assert.False(db.CustomerOrderItem2ArriveStockOut.Any(a => a.ItemUniqueId == late.UniqueId));
            }
        }
    }
}
