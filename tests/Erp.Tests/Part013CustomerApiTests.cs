/*
 * Runs the Customer API inside the test process and checks its answers in three fixtures.
 * Part013CustomerApiTests builds Web API's in-memory HttpServer the way the program's start does,
 * and covers routes and BLL rules that need no database. The two SqlServer-collection classes
 * inherit SignIn, Sign, Send and SendText from SignedApiTests, so requests go through the same
 * pipeline, signed for a partner app and carrying a signed-in customer's session key.
 * Part013CustomerApiJobsTests adds helpers that seed rows with raw SQL, sign request objects by
 * reflection and read results back, so each route's effect is checked in the tables it writes.
 * Cache settings changed by one test are put back in a finally block, because other tests read the
 * same cache.
 */
using System;
using System.Linq;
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
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Portal.ApiClient.Helpers;
using Newtonsoft.Json;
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
        /// <summary>
        /// Owns the HttpConfiguration built in the constructor. It is disposed after the client
        /// that sends through it.
        /// </summary>
        readonly HttpServer server;
        /// <summary>
        /// Built over the server as its message handler, so each request runs the full Web API
        /// pipeline in memory and never opens a socket. The BaseAddress lets tests pass relative
        /// routes such as "health".
        /// </summary>
        readonly HttpClient client;

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// configuration, server and client. The order matters: configuration is kept first, then
        /// controller discovery is set up, then the program's own StartUp and WebApiConfig run on
        /// the same config.
        /// </summary>
        public Part013CustomerApiTests()
        {
            // The shared cache finds its Redis server in App.config (setting "Redis").
            ExeConfiguration.Keep();
            var config = new HttpConfiguration();
            // Web API finds controllers through the IAssembliesResolver service. It is replaced
            // with ProgramAssemblies over the assembly that holds WebApiConfig before any route or
            // controller lookup happens, so discovery starts from the Customer API's own assembly.
            config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new ProgramAssemblies(typeof(WebApiConfig).Assembly));
            StartUp.Initialize(config);
            WebApiConfig.Register(config);
            // Runs the configuration's initializer now, after StartUp and WebApiConfig have added
            // their routes and services, instead of leaving it to the server's first request.
            config.EnsureInitialized();
            // Registers the check that the health route later reports under the "system" key of
            // its Checks object.
            HealthCheckHelper.RegisterSystemCheck(90, 2048);
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        /// <summary>
        /// xUnit calls this after each test because the class implements IDisposable. The client
        /// goes first, then the server it sends through.
        /// </summary>
        public void Dispose()
        {
            client.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Blocks on the body with .Result and parses it as a JSON object. A body that is a JSON
        /// array, a bare string or not JSON makes JObject.Parse throw, which fails the calling
        /// test.
        /// </summary>
        JObject Read(HttpResponseMessage response)
        {
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Expects HTTP 200 with both the overall Status and the "system" entry in Checks reading
        /// "Healthy".
        /// </summary>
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
            // The app_id is a fresh GUID, so no stored app matches it. The route must still answer
            // 200 without an error code.
            var response = client.GetAsync("api/version?app_id=" + Guid.NewGuid() + "&major_version=1&minor_version=2").Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = Read(response);
            // A missing property and a JSON null both cast to a null string, so the ContainsKey
            // check is what proves the answer carries an ErrCode field that is null rather than
            // leaving it out.
            Assert.True(body.ContainsKey("ErrCode"));
            Assert.Null((string)body["ErrCode"]);
        }

        [Fact]
        public void An_unsigned_request_is_refused()
        {
            // The request has no App_Key and no Sign. The refusal is read from the body's Status
            // and Message fields; the HTTP status is not asserted here.
            var confirm = Read(client.GetAsync("api/ConfirmCustomerCode?CustomerCode=C1001").Result);
            Assert.Equal(400, (int)confirm["Status"]);
            Assert.Equal("signature verification failed", (string)confirm["Message"]);
        }

        [Fact]
        public void A_request_without_a_session_key_is_refused()
        {
            // No Authorization header and no session value at all: the answer is HTTP 401 with
            // ErrCode "400.152.1".
            var response = client.GetAsync("api/GetPendingNum").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("400.152.1", (string)Read(response)["ErrCode"]);
            // A session query value that no login holds is refused with 401 as well.
            Assert.Equal(HttpStatusCode.Unauthorized, client.GetAsync("api/test?session=" + Guid.NewGuid()).Result.StatusCode);
        }

        [Fact]
        public void Mobile_numbers_follow_the_website_country_rules()
        {
            // The same number "081234567890" is refused with second argument 1 and accepted with
            // 1032, so the rule CheckMobile applies depends on that argument, as well as on the
            // boolean for the first number.
            Assert.True("13812345678".CheckMobile(true, 1));
            Assert.True("012345678".CheckMobile(false, 1));
            Assert.False("081234567890".CheckMobile(false, 1));
            Assert.True("081234567890".CheckMobile(false, 1032));
            Assert.True("09012345678".CheckMobile(false, 1034));
        }

        [Fact]
        public void Oss_addresses_are_built_from_the_bucket_and_kept_when_already_https()
        {
            // A relative object path gets the configured bucket address put in front of it. An
            // address that already starts with https comes back unchanged, and an empty string
            // gives null rather than a bare bucket address.
            Assert.Equal("https://eldefen.oss-ap-southeast-1.aliyuncs.com/CustomerAddress/1/a.png", OssConfig.GetOssUrl("CustomerAddress/1/a.png"));
            Assert.Equal("https://cdn.example/a.png", OssConfig.GetOssUrl("https://cdn.example/a.png"));
            Assert.Null(OssConfig.GetOssUrl(""));
        }

        [Fact]
        public void With_the_logins_in_the_cache_a_session_key_passes_while_it_lives()
        {
            // Registers the cache service, so the Kernel lookup on the next line can find
            // ICenterCacheService.
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var cache = Kernel.GetService<ICenterCacheService>();
            // Reads the shared BasicSettings object and turns UserIsRedis on. With it on, the
            // session check reads logins from the cache's "UserInfoList" instead of the database,
            // which is what the rest of this test relies on.
            var settings = cache.GetObject<RedisBasicSettings>("BasicSettings");
            settings.UserIsRedis = true;
            cache.SetObject("BasicSettings", settings);
            // The finally block sets UserIsRedis back to false and removes UserInfoList even when
            // an assertion fails, because later tests read the same cache.
            try
            {
                // One login with two sessions: "LIVE" expires in an hour and "OLD" expired an hour
                // ago. The list entry itself is kept for an hour.
                cache.AddList("UserInfoList", new UserLoginRedis
                {
                    AccountId = 3, CustomerId = 7, CustomerCode = "KH000007", CustomerName = "c7",
                    Sessions = new List<UserSession>
                    {
                        new UserSession { SessionKey = "LIVE", ExpiredOn = DateTime.Now.AddHours(1) },
                        new UserSession { SessionKey = "OLD", ExpiredOn = DateTime.Now.AddHours(-1) }
                    }
                }, DateTime.Now.AddHours(1));

                // A Bearer key that the cached login holds but whose ExpiredOn has passed is
                // refused with the same 401 and ErrCode as a request with no key.
                var old = new HttpRequestMessage(HttpMethod.Get, "api/GetPendingNum");
                old.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", "OLD");
                var refused = client.SendAsync(old).Result;
                Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
                Assert.Equal("400.152.1", (string)Read(refused)["ErrCode"]);

                // Only the authorization outcome is checked for the live key: any status other
                // than 401 passes, whatever the route itself answers.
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
            // Registers the cache service before the call. The UpdateVerifyId is a fresh GUID that
            // registration never handed out, so RegisterUpdateInfo must throw MellatecException
            // carrying ErrorCode "100.38.10".
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            var ex = Assert.Throws<MellatecException>(() => CustomerRegisterManager.RegisterUpdateInfo(
                new RegisterUpdateInfoRequest { UpdateVerifyId = Guid.NewGuid().ToString("N"), LoginName = "new-name", Language = "EN" }));
            Assert.Equal("100.38.10", ex.ErrorCode);
        }

        [Fact]
        public void Chat_init_creates_the_contact_in_the_shop_inbox_and_sessions_count_unread_replies()
        {
            // Starts a local fake of the chat platform that answers queued bodies by path and
            // records every call made to it. Disposing it at the end of the using block stops it.
            using (var chatwoot = new FakePlatform("http://127.0.0.1:18048/"))
            {
                const string inbox = "/public/api/v1/inboxes/inbox-7/contacts";
                // The contact answer's id, source_id and pubsub_token are what Init is expected to
                // hand back as ContactId and PubsubToken.
                chatwoot.Answer(inbox, "{\"id\":42,\"source_id\":\"erp_5\",\"pubsub_token\":\"tok\"}");
                // Two conversations: 3 is resolved with no messages, and 9 is open with
                // contact_last_seen_at 100. In 9, the type-0 message at 90 comes before that time
                // and the type-1 message at 120 after it, so the test expects 9 as the
                // conversation Init picks, "hello" as its last message and 1 unread reply.
                string conversations = "[{\"id\":3,\"status\":\"resolved\",\"messages\":[]},{\"id\":9,\"status\":\"open\",\"contact_last_seen_at\":100,"
                    + "\"messages\":[{\"content\":\"hi\",\"message_type\":0,\"created_at\":90},{\"content\":\"hello\",\"message_type\":1,\"created_at\":120}]}]";
                // The same conversation list is queued twice, once for Init and once for
                // GetSessions; the third call records no further request.
                chatwoot.Answer(inbox + "/erp_5/conversations", conversations);
                chatwoot.Answer(inbox + "/erp_5/conversations", conversations);
                // The manager is called outside the web pipeline and reads App.config settings.
                // Each call is therefore wrapped in ExeConfiguration.Run so it sees the test
                // assembly's configuration.
                var manager = new PelbeRex.CustomerAPI.BLL.Chat.CustomerChatManager();

                var init = ExeConfiguration.Run(() => manager.Init(5, 7, "EN"));
                // Page 1 with page size 1: the test expects Total to count both conversations
                // while Items holds only one.
                var sessions = ExeConfiguration.Run(() => manager.GetSessions(5, 1, 1, "EN"));
                // The second argument 8 names a shop whose customer service is not enabled. The
                // test expects a failure message and no call to the platform, which the final
                // count of 3 confirms.
                var closed = ExeConfiguration.Run(() => manager.Init(5, 8, "EN"));

                // Take returns the calls recorded so far, in order. The first must be a POST whose
                // JSON body carries source_id "erp_5".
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
        /// <summary>
        /// The base constructor gets the Customer API's assembly and register method, an app name,
        /// its signing secret and the name the signed-in customers get.
        /// </summary>
        public Part013CustomerApiDatabaseTests(SqlServerFixture sql)
            : base(sql, typeof(WebApiConfig).Assembly, WebApiConfig.Register, "customer", "customer-secret", "ca")
        {
        }

        [Fact]
        public void The_default_address_is_the_customers_default_receiving_address()
        {
            // SignIn returns the new customer's id. The key passed to it is later sent as that
            // customer's session key on each Send.
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), addressId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Region, province, city and district are linked through navigation properties, so
                // one SaveChanges inserts the whole chain along with the addresses.
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.RegionName = "Central");
                var province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(o => { o.Region = region; o.ProvinceName = "Phnom Penh"; });
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => { o.Province = province; o.CityName = "Phnom Penh"; });
                var district = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(o => { o.City = city; o.DistrictName = "Daun Penh"; });
                // A second address of the same customer that is not the default. The route must
                // pick the default one over it.
                db.CustomerReceiveAddresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "other"; o.Address = "street 2"; }));
                var address = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "ca"; o.Address = "street 1"; o.Mobile = "012345678"; o.IsDefaultAddress = true; });
                db.CustomerReceiveAddresses.AddObject(address);
                db.SaveChanges();
                // AddressId is generated by the database and is only filled in once SaveChanges
                // has run.
                addressId = address.AddressId;
            }
            string uniqueId = Guid.NewGuid().ToString();
            // The signature covers exactly the three parameters sent in the query string on the
            // next line; Sign itself is appended after them.
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"));

            var answer = Send(new HttpRequestMessage(HttpMethod.Get, "api/GetCustomerDefaultAddress?App_Key=" + appKey + "&UniqueId=" + uniqueId + "&Language=EN&Sign=" + sign), key);

            Assert.Equal(addressId, (long)answer["AddressId"]);
            Assert.Equal("ca", (string)answer["ReceiverName"]);
            Assert.Equal("street 1", (string)answer["Address"]);
            Assert.Equal("012345678", (string)answer["Mobile"]);
        }

        /// <summary>
        /// Asks the default-warehouse route for the customer behind the given session key, signed
        /// over the same three query parameters as the address route above.
        /// </summary>
        JObject DefaultWarehouse(string session_key)
        {
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"));
            return Send(new HttpRequestMessage(HttpMethod.Get, "api/GetCustomerDefaultWarehouse?App_Key=" + appKey + "&UniqueId=" + uniqueId + "&Language=EN&Sign=" + sign), session_key);
        }

        [Fact]
        public void The_default_warehouse_is_the_one_set_for_the_customer_and_asks_for_setting_while_none_is()
        {
            // Two customers: only the first gets a warehouse link row, and the second shows the
            // answer when none is set.
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            SignIn(other);
            int warehouseId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var warehouse = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => w.WareHouseName = "Phnom Penh pick-up");
                // The warehouse is saved on its own first, so its generated WarehouseId is known
                // before the link row that points to it is added.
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
            // With no link row, the answer has DefaultWareId 0 and asks for setting.
            Assert.Equal(0, (int)unset["DefaultWareId"]);
            Assert.True((bool)unset["IsNeedSetting"]);
        }
    }

    /// <summary>
    /// The Customer API's jobs that failed when run as a user would, each through its route on the SQL Server
    /// stand-in, signed as a partner site and, where the route asks, signed in as a customer.
    /// </summary>
    [Collection("SqlServer")]
    public class Part013CustomerApiJobsTests : SignedApiTests
    {
        /// <summary>
        /// The same secret is passed to the base constructor and used by Signed and SignedUser. The
        /// signatures built here only pass if both sides use this one value.
        /// </summary>
        const string Secret = "jobs-secret";
        readonly int website;

        public Part013CustomerApiJobsTests(SqlServerFixture sql)
            : base(sql, typeof(WebApiConfig).Assembly, WebApiConfig.Register, "jobs", Secret, "cj")
        {
            // The notification and passport contexts used by these jobs get their own entity
            // connection strings on the same database.
            SqlServerFixture.Configure("Mellatec_NotifyEntities", sql.Entity("PELVORA_DevelopeModel"));
            SqlServerFixture.Configure("PassportEntities", sql.Entity("PassportModel"));
            // the registers that the program's start runs for these jobs
            Mellatec.Email.Services.Register.ServiceRegister.Do();
            Mellatec.Translation.Services.Register.ServiceRegister.Do();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            Mellatec.Passport.Services.Register.ServiceRegister.Do();
            // The WebsiteId of the partner site registered under this app key. Templates, customer
            // ranks and the cached app preferences below are all keyed by it.
            website = Convert.ToInt32(Scalar("SELECT WebsiteId FROM SSO.FrontWebsites WHERE AppKey = @p0", appKey));
        }

        object Scalar(string text, params object[] values)
        {
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand(text, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return command.ExecuteScalar();
            }
        }

        /// <summary>A text template of the site (EmailTemplateDetails), the kind of mail its id is.</summary>
        void Template(long templateId, string body)
        {
            // The row ID is one more than the table's current row count. The template is for
            // language EN on this test's website.
            Scalar("INSERT INTO dbo.EmailTemplateDetails (ID, Body, DeletionStateCode, Language, TemplateId, Title, WebsiteId, CreatedById, CreatedOn, CreatedByName, "
                + "ModifiedById, ModifiedOn, ModifiedByName, UniqueId, EmailAccountId) VALUES ((SELECT COUNT(*) + 1 FROM dbo.EmailTemplateDetails), @p0, 0, 'EN', @p1, 't', @p2, 0, GETDATE(), 't', 0, GETDATE(), 't', NEWID(), 0)",
                body, templateId, website);
        }

        /// <summary>
        /// Sets App_Key by reflection first and computes Sign afterwards, so the signature covers
        /// the app key. A request type without both properties makes GetProperty return null and
        /// the SetValue call throw.
        /// </summary>
        T Signed<T>(T request)
        {
            typeof(T).GetProperty("App_Key").SetValue(request, appKey);
            typeof(T).GetProperty("Sign").SetValue(request, SignUtils<object>.GetSign(request, Secret));
            return request;
        }

        /// <summary>
        /// Sends the request serialized as a UTF-8 JSON body. The default session key "none" stands
        /// for an anonymous visitor.
        /// </summary>
        JObject Post(string route, object request, string session_key = "none")
        {
            return Send(new HttpRequestMessage(HttpMethod.Post, route) { Content = new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json") }, session_key);
        }

        /// <summary>
        /// Builds a query string from every public property whose value is not null. Booleans are
        /// written "true" or "false", other values with invariant culture, and every value is
        /// escaped. For example, {a="1", b=true, c=null} gives "a=1&amp;b=true".
        /// </summary>
        string Query(object request)
        {
            return string.Join("&", request.GetType().GetProperties().Select(p => new { p.Name, Value = p.GetValue(request) }).Where(o => o.Value != null)
                .Select(o => o.Name + "=" + Uri.EscapeDataString(o.Value is bool ? ((bool)o.Value ? "true" : "false") : Convert.ToString(o.Value, System.Globalization.CultureInfo.InvariantCulture))));
        }

        JObject Get(string route, object request, string session_key = "none")
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, route + "?" + Query(request)), session_key);
        }

        /// <summary>Asks for a code by SMS (GET sendmessage) and reads the one recorded for the number (kept without its leading 0).</summary>
        string SmsCode(string mobile)
        {
            // SendChannel 2 is used for both mobiles and emails. The code is then read back as the
            // newest record for the number with its leading zeros removed, because that is how the
            // record is stored.
            Get("api/sendmessage", Signed(new SendMessageGetRequest { UniqueId = Guid.NewGuid(), Language = "EN", SendTo = mobile, SendChannel = 2 }));
            return (string)Scalar("SELECT TOP 1 VerificationCode FROM CRM.MobileVerificationCodeRecords WHERE Mobile = @p0 ORDER BY CreatedOn DESC", mobile.TrimStart('0'));
        }

        static string Mobile()
        {
            // "855" followed by the last eight digits of the current tick count, padded with
            // zeros. Ticks ending in 00012345 give "85500012345".
            return "855" + (DateTime.Now.Ticks % 100000000).ToString("D8");
        }

        [Fact]
        public void A_code_sent_by_sms_is_recorded_as_a_short_message()
        {
            string mobile = Mobile();

            string code = SmsCode(mobile);

            Assert.Matches("^[0-9]+$", code);
            // Exactly one short message row is expected for the number the code was sent to.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo.ShortMessages WHERE SendTo = @p0", mobile)));
        }

        [Fact]
        public void A_code_sent_by_email_is_mailed_from_the_sites_template()
        {
            // The site's template for this mail class must exist before the route sends, with the
            // placeholder the route fills in.
            Template((long)MailClass.ValidateEMail, "Your code: {VerifivationCode}");
            string email = "c" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";

            Get("api/sendmessage", Signed(new SendMessageGetRequest { UniqueId = Guid.NewGuid(), Language = "EN", SendTo = email, SendChannel = 2 }));

            // The email's code is kept in the same records table as mobile codes, under its Mobile
            // column.
            Assert.NotNull(Scalar("SELECT VerificationCode FROM CRM.MobileVerificationCodeRecords WHERE Mobile = @p0", email));
            // Mail goes to a pickup directory under the test output folder as .eml files. One of
            // them must mention the address.
            string pickup = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", "pickup");
            Assert.Contains(System.IO.Directory.GetFiles(pickup, "*.eml"), f => System.IO.File.ReadAllText(f).Contains(email));
        }

        [Fact]
        public void Posting_for_a_mobile_code_texts_and_records_it_for_an_anonymous_visitor()
        {
            Template((long)MailClass.CustomerMobileCode, "Your code is {code}");
            string mobile = Mobile();

            // No session key is given, so the record's CreatedByName is expected to be
            // "Anonymous".
            var answer = Post("api/MobileVerificationCode", Signed(new MobileVerificationCodeGetRequest { telephone = mobile, Language = "EN" }));

            Assert.Equal("success", (string)answer["Message"]);
            Assert.Equal("Anonymous", (string)Scalar("SELECT CreatedByName FROM CRM.MobileVerificationCodeRecords WHERE RecordID = @p0", Guid.Parse((string)answer["RecordID"])));
            string code = (string)Scalar("SELECT VerificationCode FROM CRM.MobileVerificationCodeRecords WHERE RecordID = @p0", Guid.Parse((string)answer["RecordID"]));
            // The SMS log for the number must hold the template's text with the recorded code put
            // in place of its placeholder.
            Assert.Equal("Your code is " + code, (string)Scalar("SELECT Message FROM dbo.SmsLoggings WHERE Number = @p0", mobile));
        }

        /// <summary>Registers a login name with a code sent to a new mobile (POST CustomerRegister); the answer.</summary>
        JObject Register(string loginName, string mobile)
        {
            // Puts the site's app preferences straight into the cache with a login-name rule: a
            // lowercase letter, then at least three more lowercase letters, digits or underscores.
            // So "ca_1a2b3c" passes and "9ca_1a2b3c" fails on its first character.
            Kernel.GetService<ICenterCacheService>().SetObject("AppPreferences:" + website + ":2", new Mellatec.Api.Response.Basic.AppConfigResponse { LoginNameRegex = "^[a-z][a-z0-9_]{3,}$" });
            // A customer rank and the register-password template are seeded only when the site has
            // no rank yet, so repeated calls add nothing more.
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM CRM.CustomerRanks WHERE WebsiteId = @p0", website)) == 0)
            {
                Scalar("INSERT INTO CRM.CustomerRanks (RankName, WebsiteId, CurrencyCode, Amount, LeastConsume, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, "
                    + "ModifiedByName, DeletionStateCode, UniqueId) VALUES ('New', @p0, 'USD', 0, 0, GETDATE(), 0, 't', GETDATE(), 0, 't', 0, NEWID())", website);
                Template((long)MailClass.SendUserRegisterPassword, "Your password is {pwd}");
            }
            // SmsCode runs while the request object is being built, so a fresh code is sent and
            // read back before the registration is posted.
            return Post("api/CustomerRegister", Signed(new CustomerRegisterRequest { UniqueId = Guid.NewGuid(), Language = "EN", LoginChannel = 1, LoginName = loginName,
                Password = "secret", Phone = mobile, VerificationType = "phone", VerificationCode = SmsCode(mobile) }));
        }

        [Fact]
        public void Registering_checks_the_login_name_against_the_sites_rule()
        {
            string name = "ca_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string mobile = Mobile();

            // The refused attempt runs first with the same mobile, so the accepted registration
            // that follows shows the mobile was left free.
            var refused = Register("9" + name, mobile);
            var registered = Register(name, mobile);

            Assert.Equal("100.38.11", (string)refused["ErrCode"]);
            Assert.Null((string)registered["ErrCode"]);
            Assert.Equal(mobile, (string)Scalar("SELECT Mobile FROM [user].MemberLoginAccounts WHERE Username = @p0", name));
        }

        [Fact]
        public void A_new_customer_with_a_verified_mobile_gets_the_coupons_for_new_customers()
        {
            // A coupon template for shop 0 named "Welcome" that a new customer is expected to
            // receive once, with status 1.
            Scalar("INSERT INTO dbo.MarketingCouponTemplates (Id, ShopId, CouponsOwnerShip, CouponsTypeId, CouponsName, UseCouponsDay, RewardType, DiscountType, DiscountAmount, "
                + "MinOrderAmount, CouponsNum, CouponsShowSet, Superimposed, DesignatedUser, CreationTime, MaxOrderNumber) VALUES (NEWID(), 0, 1, 1, 'Welcome', 30, 1, 1, 5, 20, 100, 1, 0, 1, GETDATE(), 1)");
            string name = "cb_" + Guid.NewGuid().ToString("N").Substring(0, 6);

            Register(name, Mobile());

            long customer = Convert.ToInt64(Scalar("SELECT CustomerId FROM [user].MemberLoginAccounts WHERE Username = @p0", name));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo.CustomerCoupons WHERE OwnerCustomerId = @p0 AND SerialName = 'Welcome' AND StatusId = 1", customer)));
        }

        [Fact]
        public void A_login_just_registered_can_be_renamed_by_the_sites_rule()
        {
            // A first registration through Register prepares the site's customer rank, password
            // template and login-name rule before the route below runs.
            Register("cc_" + Guid.NewGuid().ToString("N").Substring(0, 6), Mobile());
            // typed with the leading 0, which registration leaves off before it checks the code
            string mobile = "0" + Mobile(), name = "cd_" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // This route gets App_Key in the query string only and no Sign. Its JSON answer must
            // carry an UpdateVerifyId.
            var registered = Send(new HttpRequestMessage(HttpMethod.Post, "api/register?App_Key=" + appKey)
            {
                Content = new StringContent(JsonConvert.SerializeObject(new RegisterRequest { Language = "EN", Account = mobile, AccountType = 1, LoginChannel = 1, VerificationCode = SmsCode(mobile) }),
                    System.Text.Encoding.UTF8, "application/json")
            }, "none");
            Assert.True(registered["UpdateVerifyId"] != null, registered.ToString());

            // The answer is read as text and not checked. The stored login below is the result
            // that matters.
            SendText(new HttpRequestMessage(HttpMethod.Post, "api/RegisterUpdateInfo?App_Key=" + appKey)
            {
                Content = new StringContent(JsonConvert.SerializeObject(new RegisterUpdateInfoRequest { Language = "EN", LoginName = name, UpdateVerifyId = (string)registered["UpdateVerifyId"] }),
                    System.Text.Encoding.UTF8, "application/json")
            }, "none");

            // The mobile was typed with a leading 0 and is expected to be stored without it.
            Assert.Equal(mobile.TrimStart('0'), (string)Scalar("SELECT Mobile FROM [user].MemberLoginAccounts WHERE Username = @p0", name));
        }

        /// <summary>The query of a back-office user's registration, signed by the partner site.</summary>
        object SignedUser(string login_name)
        {
            // Sign is computed over this first object, which has no Sign member. Anonymous types
            // are read-only, so a second object is built with the same members plus Sign.
            var request = new { App_Key = appKey, login_name, password = "secret", email = login_name + "@example.com", language = "EN" };
            return new { request.App_Key, request.login_name, request.password, request.email, request.language, Sign = SignUtils<object>.GetSign(request, Secret) };
        }

        [Fact]
        public void Back_office_users_are_registered_only_on_a_signed_call_each_with_their_own_id()
        {
            string name = "bu" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // The same route called unsigned must create no user row, which the first assertion
            // checks.
            Get("api/RegisterUser", new { login_name = name + "c", password = "secret", email = name + "c@example.com", language = "EN" });
            var first = Get("api/RegisterUser", SignedUser(name + "a"));
            var second = Get("api/RegisterUser", SignedUser(name + "b"));

            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [dbo].[Users] WHERE LoginName = @p0", name + "c")));
            Assert.Equal(Convert.ToInt32(Scalar("SELECT UserID FROM [dbo].[Users] WHERE LoginName = @p0", name + "a")), (int)first["BackgroundUser"]["UserId"]);
            Assert.Equal(Convert.ToInt32(Scalar("SELECT UserID FROM [dbo].[Users] WHERE LoginName = @p0", name + "b")), (int)second["BackgroundUser"]["UserId"]);
            // Each signed registration returns its own database UserID, and the two ids differ.
            Assert.NotEqual((int)first["BackgroundUser"]["UserId"], (int)second["BackgroundUser"]["UserId"]);
        }

        [Fact]
        public void A_customers_ids_are_answered_by_number_only_on_a_signed_call()
        {
            long customer = SignIn(Guid.NewGuid().ToString("N"));
            // The signature covers App_Key, customerid and a. The unsigned call sends the same
            // customerid and a without them.
            var request = new { App_Key = appKey, customerid = customer, a = "1" };

            string unsigned = SendText(new HttpRequestMessage(HttpMethod.Get, "api/CustomerInfoNoAuthFilter?customerid=" + customer + "&a=1"), "none");
            var signed = Get("api/CustomerInfoNoAuthFilter", new { request.App_Key, request.customerid, request.a, Sign = SignUtils<object>.GetSign(request, Secret) });

            // The unsigned answer must not include the customer's UniqueId anywhere in its text.
            Assert.DoesNotContain("UniqueId", unsigned);
            Assert.Equal("cj", (string)signed["Customer"]["CustomerName"]);
            // The OutCustomerId answered is the customer's ExposedId column, not the CustomerId.
            Assert.Equal(Convert.ToString(Scalar("SELECT ExposedId FROM CRM.Customers WHERE CustomerId = @p0", customer)), (string)signed["Customer"]["OutCustomerId"]);
        }

        [Fact]
        public void An_answered_questionnaire_gives_no_coupon_under_the_programs_setting_while_no_activity_runs()
        {
            // The coupon service and the activity setting (Web.config's ActivityReward) as the program's start has them.
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
            // Walks up from the test output folder until a folder holding Erp.slnx is found. If
            // none exists, GetDirectoryName eventually returns null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(root, "Erp.slnx"))) root = System.IO.Path.GetDirectoryName(root.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            // Reads the ActivityReward value from the Customer API program's own Web.config.
            // Single throws unless exactly one add element has that key.
            string reward = (string)System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(root, "PelbeRex.CustomerAPI.Server", "app", "Web.config")).Descendants("add")
                .Single(a => (string)a.Attribute("key") == "ActivityReward").Attribute("value");
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // The question carries a Coupon value of 5. The assertions show that answering it
            // creates no coupon under the program's ActivityReward setting.
            Scalar("INSERT INTO dbo.QuestionnairesTitles (QuestionnaireId, Title, QuestionTypeId, CreatedOn, CreatedById, CreatedByName, ModifiedById, ModifiedByName, ModifiedOn, DeletionStateCode, UniqueId, Coupon) "
                + "VALUES (1, @p0, 3, GETDATE(), 0, 't', 0, 't', GETDATE(), 0, NEWID(), 5)", key);
            long title = Convert.ToInt64(Scalar("SELECT TitleId FROM dbo.QuestionnairesTitles WHERE Title = @p0", key));
            var request = Signed(new QuestionnairesRequest { UniqueId = Guid.NewGuid(), Language = "EN", FrontWebSiteId = website, DefaultCurrencyCode = "USD",
                ChoiceAnswerList = new List<Mellatec.Api.Domain.ChoiceAnswer> { new Mellatec.Api.Domain.ChoiceAnswer { TitleId = title, QuestionnairesTypeId = 3, Text = "a friend" } } });

            // The program's ActivityReward value is applied as this process's setting before the
            // questionnaire is posted, so the route sees the same setting the program has.
            Setting("ActivityReward", reward);
            Post("api/CustomerQuestionnaires", request, key);

            Assert.Equal("a friend", (string)Scalar("SELECT Text FROM dbo.CustomerAnswers WHERE CustomerLoginAccountId = @p0 AND TitleId = @p1", customer, title));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM balance.Coupons WHERE OwnerCustomerId = @p0", customer)));
        }

        [Fact]
        public void A_questionnaire_loads_without_its_deleted_questions()
        {
            // The survey service, as the program's start registers it.
            Mellatec.Cms.Services.Register.ServiceRegister.Do();
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            Guid questionnaire = Guid.NewGuid();
            // The questionnaire belongs to this test's website and has a fresh UniqueId, used on
            // the next line to read back its generated id.
            Scalar("INSERT INTO dbo.Questionnaires (Title, CreatedOn, CreatedById, CreatedByName, ModifiedById, ModifiedByName, ModifiedOn, DeletionStateCode, UniqueId, FrontWebsiteId) "
                + "VALUES ('q', GETDATE(), 0, 't', 0, 't', @p0, 0, @p1, @p2)", DateTime.Now.AddYears(1), questionnaire, website);
            long id = Convert.ToInt64(Scalar("SELECT QuestionnaireId FROM dbo.Questionnaires WHERE UniqueId = @p0", questionnaire));
            // Both questions belong to the questionnaire. The "deleted" one gets DeletionStateCode
            // 1 and the "kept" one 0, and the key makes both titles unique to this test.
            foreach (var title in new[] { "kept" + key, "deleted" + key })
                Scalar("INSERT INTO dbo.QuestionnairesTitles (QuestionnaireId, Title, QuestionTypeId, CreatedOn, CreatedById, CreatedByName, ModifiedById, ModifiedByName, ModifiedOn, DeletionStateCode, UniqueId, Coupon) "
                    + "VALUES (@p0, @p1, 3, GETDATE(), 0, 't', 0, 't', GETDATE(), @p2, NEWID(), 0)", id, title, title.StartsWith("kept") ? 0 : 1);

            var answer = Get("api/CustomerQuestionnaires", Signed(new QuestionnairesRequest { UniqueId = Guid.NewGuid(), Language = "EN", FrontWebSiteId = website, QuestionnairesType = "1" }), key);

            // Passing the answer as the message shows its full JSON when Votes is missing.
            Assert.True(answer["Votes"] != null, answer.ToString());
            var titles = answer["Votes"].Select(v => (string)v["Title"]).ToList();
            Assert.Contains("kept" + key, titles);
            Assert.DoesNotContain("deleted" + key, titles);
        }

        /// <summary>A signed-in customer with a verified mobile and, when asked, a default address; its id.</summary>
        long Customer(string key, bool address)
        {
            // Every customer made here has mobile '012345678' marked verified. When asked, it also
            // gets one default receiving address in district 1 with receiver and mobile filled in.
            long customer = SignIn(key);
            Scalar("UPDATE CRM.Customers SET Mobile = '012345678', IsMobileVerified = 1 WHERE CustomerId = @p0", customer);
            if (address)
            {
                Scalar("INSERT INTO dbo.CustomerReceiveAddresses (Address, AddressTypeId, CreatedById, CreatedByName, CreatedOn, CustomerId, CustomerName, DeletionStateCode, DistrictId, "
                    + "IsDefaultAddress, IsVerify, ModifiedById, ModifiedByName, ModifiedOn, Sequence, ReceiverName, Mobile, LatSize, LngSize) "
                    + "VALUES ('street 5', 1, 0, 't', GETDATE(), @p0, 'cj', 0, 1, 1, 0, 0, 't', GETDATE(), 0, 'cj', '012345678', '11.5', '104.9')", customer);
            }
            return customer;
        }

        [Fact]
        public void The_delivery_service_checks_say_what_is_missing_and_once_none_is_it_opens()
        {
            // Both customers have a verified mobile; only the "ready" one has a default address.
            string bare = Guid.NewGuid().ToString("N"), ready = Guid.NewGuid().ToString("N");
            Customer(bare, false);
            long customer = Customer(ready, true);

            var missing = Get("api/CustomerDistributionService", Signed(new CheckCustomerDistributionServiceRequest { UniqueId = Guid.NewGuid(), Language = "EN" }), bare);
            var opened = Post("api/CustomerDistributionService", Signed(new CustomerDistributionServiceRequest { Language = "EN", TypeId = 1, DeliveryServiceTypeId = 2 }), ready);

            // The checks come back as a list whose IsVerify values are expected to be false then
            // true for the customer without an address, with DefaultAddress as the first, failing
            // entry.
            Assert.Equal(new[] { false, true }, missing["List"].Select(o => (bool)o["IsVerify"]));
            Assert.Equal("DefaultAddress", (string)missing["List"][0]["TypeName"]);
            Assert.Null((string)opened["ErrCode"]);
            // The opened service is kept as the customer's row with IsNormal 1 and the delivery
            // type posted.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT DeliveryServiceTypeId FROM dbo.Customer2DistributionServices WHERE CustomerId = @p0 AND IsNormal = 1", customer)));
        }

        [Fact]
        public void The_service_to_set_first_is_the_default_warehouse_then_the_delivery_service()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = Customer(key, false);
            // The same signed request is sent twice, before and after the warehouse link row is
            // inserted.
            var request = Signed(new CheckCustomerNeedServiceRequest { UniqueId = Guid.NewGuid(), Language = "EN" });

            var first = Get("api/CheckCustomerNeedService", request, key);
            Scalar("INSERT INTO dbo.Customer2TransportWarehouses (ID, CreatedByName, CreatedOn, CustomerId, TransportPackageTypeId, WarehouseId) VALUES (NEWID(), 't', GETDATE(), @p0, 1, 1)", customer);
            var next = Get("api/CheckCustomerNeedService", request, key);

            // With no warehouse set, the first service to set is type 1 and is enforced. Once a
            // warehouse row exists, type 2 is next and is not enforced.
            Assert.Equal(1, (int)first["TypeId"]);
            Assert.True((bool)first["IsConstraint"]);
            Assert.Equal(2, (int)next["TypeId"]);
            Assert.False((bool)next["IsConstraint"]);
        }

        [Fact]
        public void The_chat_context_holds_the_product_asked_about_and_the_shops_items_of_the_customers_orders()
        {
            string key = Guid.NewGuid().ToString("N");
            // The shop id comes from the tick count so that its items are unlikely to match
            // another run's rows.
            long customer = SignIn(key), shop = DateTime.Now.Ticks % 1000000;
            // The INSERT is followed by SELECT SCOPE_IDENTITY(), so Scalar returns the new
            // ProductId.
            long product = Convert.ToInt64(Scalar("INSERT INTO dbo.Products (CategoryId, ShopId, ProductName, SaleStatusId, HasSKU, Price, StockCountTypeId, CreationTime, IsNeedSolr, UniqueID) "
                + "VALUES (1, @p0, 'Rice cooker', 1, 0, 25.5, 1, GETDATE(), 0, NEWID()); SELECT SCOPE_IDENTITY()", shop));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = "IM" + shop; o.CustomerId = customer; o.CustomerName = "cj"; });
                order.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.ShopId = shop; i.GoodsName = "Rice cooker"; i.Quantity = 2; i.Price = 25.5m; }));
                // A second item in the next shop id. The context must leave it out, which is why
                // the order's Items list is expected to hold only the rice cooker.
                order.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.ShopId = shop + 1; i.GoodsName = "Kettle"; i.Quantity = 1; }));
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
            }

            var context = Post("api/IMKey", Signed(new Mellatec.Api.Request.IM.IMContextGetReuqest { Language = "EN", ProductId = product.ToString(), ShopId = shop }), key)["Context"];

            Assert.Equal("Rice cooker", (string)context["Consulting"]["ProductName"]);
            Assert.Equal(product, (long)Assert.Single(context["Products"])["ProductId"]);
            var item = Assert.Single(Assert.Single(context["Orders"])["Items"]);
            Assert.Equal("Rice cooker", (string)item["ProductName"]);
            Assert.Equal(2, (int)item["Quantity"]);
        }

        [Fact]
        public void An_address_added_by_district_is_saved_without_city_and_district_names()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);

            // The address is given by DistrictId alone, with no city or district names in the
            // request.
            var answer = Post("api/ReceiveAddresses_New", Signed(new CustomterReceiveAddressesRequest { Language = "EN", Address = "street 9", AddressTypeId = 1, DistrictId = 1,
                Mobile = "012345678", ReceiverName = "cj" }), key);

            Assert.Equal("street 9", (string)Assert.Single(answer["ReceiveAddresses"])["Address"]);
            // The customer's only address is expected to be saved as the default, with CityName
            // left null.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo.CustomerReceiveAddresses WHERE CustomerId = @p0 AND CityName IS NULL AND IsDefaultAddress = 1", customer)));
        }

        [Fact]
        public void Setting_up_the_delivery_service_the_first_time_saves_it_with_the_address_and_warehouse()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = Customer(key, true);
            // The default address that Customer(key, true) inserted, passed to the route by its
            // id.
            long address = Convert.ToInt64(Scalar("SELECT AddressId FROM dbo.CustomerReceiveAddresses WHERE CustomerId = @p0", customer));

            Post("api/DeliveryService", Signed(new CustomerDeliveryServiceRequest { AddressId = address, DeliveryServiceTypeId = 1, SafetyMobile = "012345678", WarehouseId = 3 }), key);

            // The service row keeps the chosen address's street as its ReceiverAddress, and a
            // transport-warehouse row is written for the warehouse posted.
            Assert.Equal("street 5", (string)Scalar("SELECT ReceiverAddress FROM dbo.Customer2DistributionServices WHERE CustomerId = @p0 AND IsNormal = 1", customer));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT WarehouseId FROM dbo.Customer2TransportWarehouses WHERE CustomerId = @p0", customer)));
        }

        [Fact]
        public void Each_customers_push_device_is_kept_under_a_key_of_its_own()
        {
            string first = Guid.NewGuid().ToString("N"), second = Guid.NewGuid().ToString("N");
            long one = SignIn(first), two = SignIn(second);

            // Two customers post devices with different tokens and channels. Each token must end
            // up in its own customer's row.
            Post("api/CustomerMobileDevice", Signed(new CustomerMobileDeviceRequest { Language = "EN", app_id = "app", channel_id = 1, device_token = "t1", mobile_device_type = 2, out_user_id = "u1" }), first);
            Post("api/CustomerMobileDevice", Signed(new CustomerMobileDeviceRequest { Language = "EN", app_id = "app", channel_id = 2, device_token = "t2", mobile_device_type = 2, out_user_id = "u2" }), second);

            Assert.Equal("t1", (string)Scalar("SELECT DeviceToken FROM dbo.CustomerMobileDevices WHERE CustomerId = @p0", one));
            Assert.Equal("t2", (string)Scalar("SELECT DeviceToken FROM dbo.CustomerMobileDevices WHERE CustomerId = @p0", two));
        }

        [Fact]
        public void A_public_account_openid_is_bound_to_the_login_whose_password_is_given()
        {
            string key = Guid.NewGuid().ToString("N"), openid = "o" + key, login = "wx" + key;
            long customer = SignIn(key);
            // The login's Username is set to a value unique to this test, so the bind request
            // names exactly this customer's login.
            Scalar("UPDATE [user].MemberLoginAccounts SET Username = @p0 WHERE CustomerId = @p1", login, customer);

            // Sent with no signature and no session key.
            var bound = Post("api/WXPublickAccount", new WXPublicAccount { LecaopanAccount = login, Password = "", LoginTypeId = 3, OpenId = openid });

            Assert.True((bool)bound["IsSuccess"], (string)bound["Msg"]);
            // The lookup by openid and login type answers the customer id as a JSON string, which
            // is decoded before it is compared.
            Assert.Equal(customer.ToString(), JsonConvert.DeserializeObject<string>(SendText(new HttpRequestMessage(HttpMethod.Get, "api/WXPublickAccount?openid=" + openid + "&type=3"), "none")));
        }

        [Fact]
        public void Country_info_is_the_country_asked_for()
        {
            // The country row is inserted and its generated id read back in the same batch.
            long country = Convert.ToInt64(Scalar("INSERT INTO dbo.Countries (CnName, CountryCode, CountryName, CurrencyCode, DeletionStateCode, EnName, Language) "
                + "VALUES (N'柬埔寨', 'KH', 'Cambodia', 'USD', 0, 'Cambodia', 'KH'); SELECT SCOPE_IDENTITY()"));

            var answer = Post("api/Country", Signed(new CountryRequest { UniqueId = Guid.NewGuid(), countryId = country }));

            Assert.Equal("Cambodia", (string)answer["countryinfo"]["CountryName"]);
            Assert.Equal("USD", (string)answer["countryinfo"]["CurrencyCode"]);
        }

        [Fact]
        public void Binding_information_is_the_logins_mobile_and_email()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // The binding answer must reflect the login account's Mobile and MobileVerified, set
            // here on the login table.
            Scalar("UPDATE [user].MemberLoginAccounts SET Mobile = '099887766', IsMobileVerified = 1 WHERE CustomerId = @p0", customer);

            var answer = Get("api/BindingInformation", Signed(new BindingInformationRequest { UniqueId = Guid.NewGuid(), Language = "EN" }), key);

            Assert.Equal("099887766", (string)answer["CustomerLoginAccount"]["Mobile"]);
            Assert.True((bool)answer["CustomerLoginAccount"]["MobileVerified"]);
        }

        [Fact]
        public void Rebinding_a_verified_mobile_needs_the_code_sent_to_the_old_number()
        {
            string key = Guid.NewGuid().ToString("N"), old = Mobile();
            long customer = SignIn(key);
            string next = "0" + Mobile();
            Scalar("UPDATE [user].MemberLoginAccounts SET Mobile = @p0, IsMobileVerified = 1 WHERE CustomerId = @p1", old, customer);
            // Each call sends a fresh code to the new number through SmsCode, with the old
            // number's code given as the argument.
            Func<string, JObject> rebind = old_code => Post("api/BindingInformation", Signed(new BindingInformationRequest { UniqueId = Guid.NewGuid(), Language = "EN", BindingType = "mobile",
                BindAccount = next, VerificationCode = SmsCode(next), OldAccount = old, OldVerificationCode = old_code }), key);

            // The refusal is checked together with the stored mobile read straight after it, which
            // must still be the old number.
            var refused = rebind(null);
            string kept = (string)Scalar("SELECT Mobile FROM [user].MemberLoginAccounts WHERE CustomerId = @p0", customer);
            // SmsCode(old) runs before the lambda, so the old number's code exists before the new
            // number's code is sent.
            var rebound = rebind(SmsCode(old));

            Assert.Equal("300.176.14", (string)refused["ErrCode"]);
            Assert.Equal(old, kept);
            Assert.Equal("success", (string)rebound["Message"]);
            // The new number was given with a leading 0 and is expected to be stored without it.
            Assert.Equal(next.TrimStart('0'), (string)Scalar("SELECT Mobile FROM [user].MemberLoginAccounts WHERE CustomerId = @p0", customer));
        }

        [Fact]
        public void A_code_binds_only_the_mobile_or_email_it_was_sent_to_and_only_once()
        {
            string key = Guid.NewGuid().ToString("N"), mobile = Mobile(), email = "b" + key.Substring(0, 8) + "@example.com";
            long customer = SignIn(key);
            Template((long)MailClass.CustomerMobileCode, "Your code is {code}");
            // The mobile's record and code come from the route itself, while the email's record is
            // inserted directly with code '1234', not yet verified.
            string mobileRecord = (string)Post("api/MobileVerificationCode", Signed(new MobileVerificationCodeGetRequest { telephone = mobile, Language = "EN" }))["RecordID"];
            string mobileCode = (string)Scalar("SELECT VerificationCode FROM CRM.MobileVerificationCodeRecords WHERE RecordID = @p0", Guid.Parse(mobileRecord));
            Guid emailRecord = Guid.NewGuid();
            Scalar("INSERT INTO CRM.MobileVerificationCodeRecords (RecordID, Mobile, VerificationCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, IsVerify) "
                + "VALUES (@p0, @p1, '1234', GETDATE(), 0, 't', GETDATE(), 0, 't', 0, 0)", emailRecord, email);
            Func<string, JObject> bindMobile = number => Post("api/CustomerMobile", Signed(new CustomerMobileGetRequest { UniqueId = Guid.NewGuid(), Language = "EN",
                Rid = mobileRecord, Code = mobileCode, Mobile = number, IsBindMobile = "true" }), key);
            Func<string, JObject> bindEmail = address => Post("api/CustomerEmail", Signed(new CustomerEmailGetRequest { UniqueId = Guid.NewGuid(), Language = "EN",
                Rid = emailRecord.ToString(), Code = "1234", Email = address, IsBindEmail = "true" }), key);

            // The first two calls use the right record and code for the wrong mobile or email and
            // must be refused. The matching calls then succeed, and repeating them is refused
            // again, so each record binds once.
            var otherMobile = bindMobile("012345678");
            var otherEmail = bindEmail("other" + email);
            var mobileBound = bindMobile(mobile);
            var emailBound = bindEmail(email);
            var mobileAgain = bindMobile(mobile);
            var emailAgain = bindEmail(email);

            Assert.Equal("300.176.14", (string)otherMobile["ErrCode"]);
            Assert.Equal("300.176.2", (string)otherEmail["ErrCode"]);
            Assert.Equal("success", (string)mobileBound["Message"]);
            Assert.Equal("success", (string)emailBound["Message"]);
            Assert.Equal("300.176.14", (string)mobileAgain["ErrCode"]);
            Assert.Equal("300.176.2", (string)emailAgain["ErrCode"]);
            Assert.Equal(mobile, (string)Scalar("SELECT Mobile FROM CRM.Customers WHERE CustomerId = @p0", customer));
            Assert.Equal(email, (string)Scalar("SELECT Email FROM CRM.Customers WHERE CustomerId = @p0", customer));
        }

        [Fact]
        public void Notifications_are_listed_newest_first_read_one_by_one_and_deleted()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            Guid older = Guid.NewGuid(), newer = Guid.NewGuid();
            // Two notifications of the same customer, created one day apart, each with an English
            // text, no local text and a common Message value.
            foreach (var notice in new[] { (older, "2026-01-01", "Parcel arrived"), (newer, "2026-01-02", "Order confirmed") })
                Scalar("INSERT INTO dbo.CustomerNotifications (ID, CreateById, CreateByName, CreatedOn, CustomerId, DeletionStateCode, EnMessage, IsRead, LocalMessage, Message, NoticeTypeId) "
                    + "VALUES (@p0, 0, 't', @p1, @p2, 0, @p3, 0, NULL, N'通知', 1)", notice.Item1, DateTime.Parse(notice.Item2), customer, notice.Item3);

            // The English list must show the newer notification first, with titles taken from the
            // English texts.
            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/Notify?page_size=10&page_index=0&language=EN"), key);
            // This request returns the newest notification marked as read. One unread is expected
            // to remain, the older one.
            var read = Send(new HttpRequestMessage(HttpMethod.Get, "api/Notify?flag=x&language=EN"), key);
            // Removes the older notification by its unique id.
            Send(new HttpRequestMessage(HttpMethod.Get, "api/Notify?unique_id=" + older + "&language=EN&is_read=false"), key);
            // Listed under language KH, the single remaining notification's title is its Message
            // value, not its English text.
            var left = Send(new HttpRequestMessage(HttpMethod.Get, "api/Notify?page_size=10&page_index=0&language=KH"), key);

            Assert.Equal(new[] { "Order confirmed", "Parcel arrived" }, list["Notifications"].Select(o => (string)o["Title"]));
            Assert.Equal(newer, (Guid)read["Notification"]["UniqueId"]);
            Assert.True((bool)read["Notification"]["IsRead"]);
            Assert.Equal(1, (int)read["TotalUnReadNotificationsCount"]);
            Assert.Equal("通知", (string)Assert.Single(left["Notifications"])["Title"]);
        }

        [Fact]
        public void Favourites_come_back_with_their_products()
        {
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            Post("api/CustomerFavorites", new ProductFavoritesRequest { MallId = 1, OutProductId = 77, ProductName = "kettle", ProductUrl = "https://item/77" }, key);

            // The favourite was posted with a session key and no signature. It must come back on
            // the first page with its product name and outside product id.
            var item = Assert.Single(Send(new HttpRequestMessage(HttpMethod.Get, "api/CustomerFavorites?Page=1&PageSize=10"), key)["FavirutesList"]);

            Assert.Equal("kettle", (string)item["ProductName"]);
            Assert.Equal(77, (int)item["OutProductId"]);
        }

        [Fact]
        public void A_customer_is_bound_to_the_salesperson_asked_for()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // The employee id comes from the tick count so it is unlikely to clash with an
            // existing employee row.
            int employee = (int)(DateTime.Now.Ticks % 1000000);
            Scalar("INSERT INTO dbo.Employees (SexTypeId, HealthStatusId, EmployeementModeId, Birthday, WorkingStatusId, EducationDegreeId, EntryDate, CreatedById, CreatedOn, UniqueId, "
                + "ModifiedById, ModifiedOn, EmployeeId, CountryCode, DeletionStateCode, EmployeeNo, EmployeementStatusId, JobTitleId, OrganizationId, UserId) "
                + "VALUES (1, 1, 1, GETDATE(), 1, 1, GETDATE(), 0, GETDATE(), NEWID(), 0, GETDATE(), @p0, 'KH', 0, 'S055', 1, 1, 1, 1)", employee);

            var answer = Post("api/Customer2Sale", Signed(new Customer2SaleRequest { Language = "EN", SalesId = employee }), key);

            // The name answered for the salesperson is the EmployeeNo given in the inserted row.
            Assert.Equal("S055", (string)answer["SalsesName"]);
            Assert.Equal(employee, Convert.ToInt32(Scalar("SELECT SalesId FROM CRM.Customers WHERE CustomerId = @p0", customer)));
        }

        [Fact]
        public void A_wechat_sign_in_code_joins_the_wechat_account_and_the_share_page_is_signed()
        {
            // The local WeChat API server listens at the configured base URL, the same one the
            // Customer API reads, and is stopped when the using block ends.
            using (WeChatApi.WeChatApiStandIn.Start(System.Configuration.ConfigurationManager.AppSettings["WeChat:BaseUrl"]))
            using (var web = new System.Net.WebClient())
            {
                // The authorize endpoint answers a code for the named user, which the joint login
                // then exchanges.
                string code = (string)JObject.Parse(web.DownloadString(System.Configuration.ConfigurationManager.AppSettings["WeChat:BaseUrl"] + "connect/oauth2/authorize?appid=wx-test&user=dara"))["code"];

                var login = Post("api/NewJointLogin", Signed(new JointLoginRequest { Language = "EN", LoginChannel = 1, LoginTypeId = 3, WeChatCode = code }));
                var share = Send(new HttpRequestMessage(HttpMethod.Get, "api/GetShareConfig?appid=wx-test&url=http%3A%2F%2Fshop%2Fpage"), "none");

                Assert.Equal("dara", (string)Scalar("SELECT Username FROM dbo.JointLogins WHERE UniqueId = @p0", Guid.Parse((string)login["JointLoginId"])));
                // The share signature must be 40 lowercase hex digits, the length of a SHA-1
                // digest written in hex.
                Assert.Matches("^[0-9a-f]{40}$", (string)share["Signature"]);
            }
        }

        [Fact]
        public void A_joint_login_whose_union_has_a_bound_row_binds_its_own_unbound_row_to_that_customer()
        {
            string key = Guid.NewGuid().ToString("N"), union = "u" + key;
            long customer = SignIn(key);
            // Two joint-login rows with the same UnionID on this website: one bound to the
            // customer, one with CustomerId 0.
            const string insert = "INSERT INTO dbo.JointLogins (UniqueId, CustomerId, Username, OpenId, LoginType, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, "
                + "ModifiedByName, DeletionStateCode, FrontWebsiteId, UnionID) VALUES (NEWID(), @p0, 'wx', @p1, 3, GETDATE(), 0, 't', GETDATE(), 0, 't', 0, @p2, @p3)";
            Scalar(insert, customer, "a" + key, website, union);
            Scalar(insert, 0L, "b" + key, website, union);

            // Logging in with the unbound row's OpenId and the shared UnionId must bind that row
            // to the customer of the bound row.
            Post("api/NewJointLogin", Signed(new JointLoginRequest { Language = "EN", LoginChannel = 1, LoginTypeId = 3, OpenId = "b" + key, UnionId = union, FrontWebsiteId = website.ToString() }));

            Assert.Equal(customer, Convert.ToInt64(Scalar("SELECT CustomerId FROM dbo.JointLogins WHERE OpenId = @p0", "b" + key)));
        }

        [Fact]
        public void A_bank_account_is_read_and_deleted_only_by_its_own_customer()
        {
            string owner = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(owner);
            SignIn(other);
            Guid account = Guid.NewGuid();
            Scalar("INSERT INTO dbo.CustomerAccounts (Sequence, AccountName, AccountNo, BankId, BankName, CustomerId, CustomerCode, CustomerName, CreatedOn, CreatedById, CreatedByName, "
                + "ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsBankAccountVerified, MessageAuthenticationOnIP) VALUES (0, 'cj', '001', 1, 'ABA', @p0, 'CJ', 'cj', GETDATE(), 0, 't', GETDATE(), 0, 't', 0, @p1, 0, '10.0.0.1')",
                customer, account);
            // Three calls on the same route: read by unique_id, a raw unsigned variant with extra
            // d, c and b parameters that answers one JSON value, and delete with a set to "d".
            Func<string, JObject> read = session_key => Get("api/CustomerBankAccount", Signed(new CustomerAccountGetRequest { UniqueId = Guid.NewGuid(), Language = "EN", unique_id = account.ToString() }), session_key);
            Func<string, string> ip = session_key => SendText(new HttpRequestMessage(HttpMethod.Get, "api/CustomerBankAccount?unique_id=" + account + "&d=d&c=c&b=b"), session_key);
            Func<string, JObject> delete = session_key => Get("api/CustomerBankAccount", Signed(new CustomerAccountGetRequest { UniqueId = Guid.NewGuid(), Language = "EN", unique_id = account.ToString(), a = "d" }), session_key);

            Assert.Equal("1.1.30", (string)read(other)["ErrCode"]);
            Assert.Equal("001", (string)Assert.Single(read(owner)["Accounts"])["AccountNo"]);
            // The other customer gets a JSON null, while the owner gets the account's
            // MessageAuthenticationOnIP as a JSON string.
            Assert.Equal("null", ip(other));
            Assert.Equal("\"10.0.0.1\"", ip(owner));
            var refused = delete(other);
            // Read between the two deletes, so it shows the other customer's refused delete left
            // DeletionStateCode at 0.
            int kept = Convert.ToInt32(Scalar("SELECT DeletionStateCode FROM dbo.CustomerAccounts WHERE UniqueId = @p0", account));
            var deleted = delete(owner);

            Assert.Equal("300.176.30", (string)refused["ErrCode"]);
            Assert.Equal(0, kept);
            Assert.Equal("success", (string)deleted["Message"]);
            // The owner's delete sets DeletionStateCode to 2 rather than removing the row.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT DeletionStateCode FROM dbo.CustomerAccounts WHERE UniqueId = @p0", account)));
        }

        [Fact]
        public void A_question_is_read_and_deleted_only_by_its_own_customer()
        {
            // Registers the CMS services before the question route is used.
            Mellatec.Cms.Services.Register.ServiceRegister.Do();
            string owner = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(owner);
            SignIn(other);
            Guid question = Guid.NewGuid();
            Scalar("INSERT INTO dbo.Questions (CreatedOn, CustomerId, DeletionStateCode, ModifiedOn, Title, UniqueId) VALUES (GETDATE(), @p0, 0, GETDATE(), 'parcel late', @p1)", customer, question);
            Func<string, JObject> view = session_key => Send(new HttpRequestMessage(HttpMethod.Get, "api/Faq?uniqueId=" + question), session_key);
            // The delete answer is a JSON string, decoded before it is compared.
            Func<string, string> delete = session_key => JsonConvert.DeserializeObject<string>(SendText(new HttpRequestMessage(HttpMethod.Get, "api/Faq?unique_id=" + question + "&delete=1"), session_key));

            var unseen = view(other);
            var refused = delete(other);
            int kept = Convert.ToInt32(Scalar("SELECT DeletionStateCode FROM dbo.Questions WHERE UniqueId = @p0", question));
            var seen = view(owner);
            var deleted = delete(owner);

            // Another customer's view comes back without the question's Title, and its delete is
            // refused with the expected message while DeletionStateCode stays 0.
            Assert.Null((string)unseen["Title"]);
            Assert.Equal("该留言不存在", refused);
            Assert.Equal(0, kept);
            Assert.Equal("parcel late", (string)seen["Title"]);
            Assert.Equal("success", deleted);
            // The owner's delete sets the question's DeletionStateCode to 1.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT DeletionStateCode FROM dbo.Questions WHERE UniqueId = @p0", question)));
        }

        [Fact]
        public void Chinese_is_translated_through_the_translator()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(root, "Erp.slnx"))) root = System.IO.Path.GetDirectoryName(root.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            // The local translator server uses the glossary.tsv file under stubs/Translator in the
            // repository, found by the same walk up to Erp.slnx.
            using (Translator.TranslatorStandIn.Start(System.Configuration.ConfigurationManager.AppSettings["Translation:BaseUrl"], System.IO.Path.Combine(root, "stubs", "Translator", "glossary.tsv")))
            {
                var answer = Send(new HttpRequestMessage(HttpMethod.Get, "api/Translate?key=YOUR_TRANSLATE_KEY&q=" + Uri.EscapeDataString("你好，我的包裹") + "&source=CN&target=EN"), "none");

                // The answer holds a single translation, and the full-width comma of the source
                // text is expected to stay in it.
                Assert.Equal("hello， my parcel", (string)Assert.Single(answer["Translates"]));
            }
        }
    }
}
