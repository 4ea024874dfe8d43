using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using System.Collections.Generic;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Request.CRM;
using Mellatec.HealthCheck;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;
using Newtonsoft.Json.Linq;
using PelbeRex.CustomerAPI.BLL;
using PelbeRex.CustomerAPI.Server;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Customer API through Web API's own in-memory server, configured as its start does
    /// (StartUp.Initialize, WebApiConfig.Register, the health checks), and the BLL rules that need
    /// no database.
    /// </summary>
    public class Part013CustomerApiTests : IDisposable
    {
        readonly HttpServer server;
        readonly HttpClient client;

        public Part013CustomerApiTests()
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            var config = new HttpConfiguration();
            config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new ProgramAssemblies(typeof(WebApiConfig).Assembly));
            StartUp.Initialize(config);
            WebApiConfig.Register(config);
            config.EnsureInitialized();
            HealthCheckHelper.RegisterSystemCheck(90, 2048);
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            client.Dispose();
            server.Dispose();
        }

        JObject Read(HttpResponseMessage response)
        {
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Health_answers_healthy_with_the_system_check()
        {
            Thread.Sleep(500);
            var response = client.GetAsync("health").Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = Read(response);
            Assert.Equal("Healthy", (string)body["Status"]);
            Assert.Equal("Healthy", (string)body["Checks"]["system"]);
        }

        [Fact]
        public void Version_check_answers_without_an_error()
        {
            var response = client.GetAsync("api/version?app_id=" + Guid.NewGuid() + "&major_version=1&minor_version=2").Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = Read(response);
            Assert.True(body.ContainsKey("ErrCode"));
            Assert.Null((string)body["ErrCode"]);
        }

        [Fact]
        public void An_unsigned_request_is_refused()
        {
            var confirm = Read(client.GetAsync("api/ConfirmCustomerCode?CustomerCode=C1001").Result);
            Assert.Equal(400, (int)confirm["Status"]);
            Assert.Equal("signature verification failed", (string)confirm["Message"]);
        }

        [Fact]
        public void A_request_without_a_session_key_is_refused()
        {
            var response = client.GetAsync("api/GetPendingNum").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("400.152.1", (string)Read(response)["ErrCode"]);
        }

        [Fact]
        public void Mobile_numbers_follow_the_website_country_rules()
        {
            Assert.True("13812345678".CheckMobile(true, 1));
            Assert.True("012345678".CheckMobile(false, 1));
            Assert.False("081234567890".CheckMobile(false, 1));
            Assert.True("081234567890".CheckMobile(false, 1032));
            Assert.True("09012345678".CheckMobile(false, 1034));
        }

        [Fact]
        public void Oss_addresses_are_built_from_the_bucket_and_kept_when_already_https()
        {
            Assert.Equal("https://eldefen.oss-ap-southeast-1.aliyuncs.com/CustomerAddress/1/a.png", OssConfig.GetOssUrl("CustomerAddress/1/a.png"));
            Assert.Equal("https://cdn.example/a.png", OssConfig.GetOssUrl("https://cdn.example/a.png"));
            Assert.Null(OssConfig.GetOssUrl(""));
        }

        [Fact]
        public void With_the_logins_in_the_cache_a_session_key_passes_while_it_lives()
        {
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var cache = Kernel.GetService<ICenterCacheService>();
            var settings = cache.GetObject<RedisBasicSettings>("BasicSettings");
            settings.UserIsRedis = true;
            cache.SetObject("BasicSettings", settings);
            try
            {
                cache.AddList("UserInfoList", new UserLoginRedis
                {
                    AccountId = 3, CustomerId = 7, CustomerCode = "KH000007", CustomerName = "c7",
                    Sessions = new List<UserSession>
                    {
                        new UserSession { SessionKey = "LIVE", ExpiredOn = DateTime.Now.AddHours(1) },
                        new UserSession { SessionKey = "OLD", ExpiredOn = DateTime.Now.AddHours(-1) }
                    }
                }, DateTime.Now.AddHours(1));

                var old = new HttpRequestMessage(HttpMethod.Get, "api/GetPendingNum");
                old.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", "OLD");
                var refused = client.SendAsync(old).Result;
                Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
                Assert.Equal("400.152.1", (string)Read(refused)["ErrCode"]);

                var live = new HttpRequestMessage(HttpMethod.Get, "api/GetPendingNum");
                live.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", "LIVE");
                Assert.NotEqual(HttpStatusCode.Unauthorized, client.SendAsync(live).Result.StatusCode);
            }
            finally
            {
                settings.UserIsRedis = false;
                cache.SetObject("BasicSettings", settings);
                cache.Remove("UserInfoList");
            }
        }

        [Fact]
        public void Changing_the_registered_login_needs_the_key_registration_handed_out()
        {
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var ex = Assert.Throws<MellatecException>(() => CustomerRegisterManager.RegisterUpdateInfo(
                new RegisterUpdateInfoRequest { UpdateVerifyId = Guid.NewGuid().ToString("N"), LoginName = "new-name", Language = "EN" }));
            Assert.Equal("100.38.10", ex.ErrorCode);
        }

        [Fact]
        public void Chat_init_creates_the_contact_in_the_shop_inbox_and_sessions_count_unread_replies()
        {
            using (var chatwoot = new FakePlatform("http://127.0.0.1:18048/"))
            {
                const string inbox = "/public/api/v1/inboxes/inbox-7/contacts";
                chatwoot.Answer(inbox, "{\"id\":42,\"source_id\":\"erp_5\",\"pubsub_token\":\"tok\"}");
                string conversations = "[{\"id\":3,\"status\":\"resolved\",\"messages\":[]},{\"id\":9,\"status\":\"open\",\"contact_last_seen_at\":100,"
                    + "\"messages\":[{\"content\":\"hi\",\"message_type\":0,\"created_at\":90},{\"content\":\"hello\",\"message_type\":1,\"created_at\":120}]}]";
                chatwoot.Answer(inbox + "/erp_5/conversations", conversations);
                chatwoot.Answer(inbox + "/erp_5/conversations", conversations);
                var manager = new PelbeRex.CustomerAPI.BLL.Chat.CustomerChatManager();

                var init = ExeConfiguration.Run(() => manager.Init(5, 7, "EN"));
                var sessions = ExeConfiguration.Run(() => manager.GetSessions(5, 1, 1, "EN"));
                var closed = ExeConfiguration.Run(() => manager.Init(5, 8, "EN"));

                var calls = chatwoot.Take();
                Assert.Equal("POST", calls[0].Method);
                Assert.Equal("erp_5", JObject.Parse(calls[0].Body).Value<string>("source_id"));
                Assert.True(init.Success, init.Message);
                Assert.Equal(42, init.ContactId);
                Assert.Equal("tok", init.PubsubToken);
                Assert.Equal(9, init.ConversationId);
                Assert.Equal(2, sessions.Total);
                var latest = Assert.Single(sessions.Items);
                Assert.Equal(9, latest.ConversationId);
                Assert.Equal("hello", latest.LastMessage);
                Assert.Equal(1, latest.UnreadCount);
                Assert.False(closed.Success);
                Assert.Equal("This shop has not enabled customer service", closed.Message);
                Assert.Equal(3, calls.Count);
            }
        }
    }
    /// <summary>The Customer API's routes that read the database, on the SQL Server stand-in, signed as a partner and signed in as a customer.</summary>
    [Collection("SqlServer")]
    public class Part013CustomerApiDatabaseTests : SignedApiTests
    {
        public Part013CustomerApiDatabaseTests(SqlServerFixture sql)
            : base(sql, typeof(WebApiConfig).Assembly, WebApiConfig.Register, "customer", "customer-secret", "ca")
        {
        }

        [Fact]
        public void The_default_address_is_the_customers_default_receiving_address()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), addressId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.RegionName = "Central");
                var province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(o => { o.Region = region; o.ProvinceName = "Phnom Penh"; });
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => { o.Province = province; o.CityName = "Phnom Penh"; });
                var district = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(o => { o.City = city; o.DistrictName = "Daun Penh"; });
                db.CustomerReceiveAddresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "other"; o.Address = "street 2"; }));
                var address = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "ca"; o.Address = "street 1"; o.Mobile = "012345678"; o.IsDefaultAddress = true; });
                db.CustomerReceiveAddresses.AddObject(address);
                db.SaveChanges();
                addressId = address.AddressId;
            }
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"));

            var answer = Send(new HttpRequestMessage(HttpMethod.Get, "api/GetCustomerDefaultAddress?App_Key=" + appKey + "&UniqueId=" + uniqueId + "&Language=EN&Sign=" + sign), key);

            Assert.Equal(addressId, (long)answer["AddressId"]);
            Assert.Equal("ca", (string)answer["ReceiverName"]);
            Assert.Equal("street 1", (string)answer["Address"]);
            Assert.Equal("012345678", (string)answer["Mobile"]);
        }

        JObject DefaultWarehouse(string session_key)
        {
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"));
            return Send(new HttpRequestMessage(HttpMethod.Get, "api/GetCustomerDefaultWarehouse?App_Key=" + appKey + "&UniqueId=" + uniqueId + "&Language=EN&Sign=" + sign), session_key);
        }

        [Fact]
        public void The_default_warehouse_is_the_one_set_for_the_customer_and_asks_for_setting_while_none_is()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            SignIn(other);
            int warehouseId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var warehouse = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => w.WareHouseName = "Phnom Penh pick-up");
                db.Warehouses.AddObject(warehouse);
                db.SaveChanges();
                warehouseId = warehouse.WarehouseId;
                db.Customer2TransportWarehouses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.Customer2TransportWarehouses>(o => { o.ID = Guid.NewGuid(); o.CustomerId = customer; o.WarehouseId = warehouseId; o.CreatedByName = "test"; }));
                db.SaveChanges();
            }

            var set = DefaultWarehouse(key);
            var unset = DefaultWarehouse(other);

            Assert.Equal(customer, (long)set["CustomerId"]);
            Assert.Equal(warehouseId, (int)set["DefaultWareId"]);
            Assert.Equal("Phnom Penh pick-up", (string)set["DefaultWareName"]);
            Assert.False((bool)set["IsNeedSetting"]);
            Assert.Equal(0, (int)unset["DefaultWareId"]);
            Assert.True((bool)unset["IsNeedSetting"]);
        }
    }
}
