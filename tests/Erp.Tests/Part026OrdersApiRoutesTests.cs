/*
 * Runs the Orders API's HTTP routes end to end against a SQL Server database and a
 * purchase-platform process started from the repository's stubs. The constructor loads the
 * program's Web.config, swaps its platform address and database server for the test's, and runs
 * the service registers before any request is sent. The platform process starts lazily, once, the
 * first time its address is read. Helpers seed rows, with Insert filling required columns from the
 * Database scripts, build signed GET and POST requests, and read results back with scalar queries.
 * Each test seeds its own uniquely named rows, calls one or two routes, then checks the JSON
 * answer and the rows left in the database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API's routes on procedures, settings and the purchase platforms' stand-in, through Web API's in-memory
    /// server with the program's own Web.config (its connection strings and settings, pointed at the test's SQL Server
    /// stand-in and at stubs/PurchasePlatform started on a free port).
    /// </summary>
    [Collection("SqlServer")]
    public partial class Part026OrdersApiRoutesTests : SignedApiTests
    {
        /// <summary>
        /// Computed once per test run from the folder the test binaries run in. Every path to
        /// Web.config, the Database scripts and the platform's build output is taken relative to
        /// it.
        /// </summary>
        static readonly string Root = FindRoot();
        /// <summary>
        /// Lazy, so the platform process starts only when its address is first read, which the
        /// constructor's settings rewrite does. The default mode of Lazy built from a Func lets one
        /// thread run StartPlatform and caches a thrown exception too, so a failed start makes
        /// every later read rethrow it.
        /// </summary>
        static readonly Lazy<string> Platform = new Lazy<string>(StartPlatform);

        /// <summary>
        /// xUnit makes a new instance for each test, so all of this runs before every test. The
        /// literal "routes-secret" passed to the base is the same secret Post&lt;T&gt; and the
        /// takeaway list requests sign with, so the two must change together.
        /// </summary>
        public Part026OrdersApiRoutesTests(SqlServerFixture sql)
            : base(sql, typeof(PelbeRex.OrdersApi.Server.WebApiConfig).Assembly, PelbeRex.OrdersApi.Server.WebApiConfig.Register, "routes", "routes-secret", "rt")
        {
            // The program's settings go into the test assembly's configuration file for the class's tests (put back after them: Settings);
            // its connection strings, the comment model's among them, replace the test's.
            var config = XDocument.Load(Path.Combine(Root, "PelbeRex.OrdersApi.Server", "app", "Web.config"));
            Settings(config.Root.Element("appSettings").Elements("add").ToDictionary(a => (string)a.Attribute("key"), a => ((string)a.Attribute("value")).Replace("http://127.0.0.1:18095/", Platform.Value)));
            // Only the data source (server and port) of the fixture's connection string is kept,
            // to be spliced into the program's own strings.
            string server = new SqlConnectionStringBuilder(sql.ConnectionString).DataSource;
            foreach (var add in config.Root.Element("connectionStrings").Elements("add"))
            {
                SqlServerFixture.Configure((string)add.Attribute("name"), ((string)add.Attribute("connectionString")).Replace("127.0.0.1,14330", server), (string)add.Attribute("providerName"));
            }
            // The registers the program's start (WebApiApplication.Application_Start) runs.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            Mellatec.Mall.Service.Register.ServiceRegister.Do();
            Mellatec.Alibaba.Proxy.Services.Register.ServiceRegister.Do();
            Mellatec.Email.Services.Register.ServiceRegister.Do();
            Galrenex.Taobao.Services.Register.ServiceRegister.Do();
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// Climbs from the run folder one parent at a time until a folder holds Erp.slnx.
        /// </summary>
        static string FindRoot()
        {
            // BaseDirectory usually ends in a separator, which is why the loop trims before each
            // step. GetDirectoryName of "a/b/" returns "a/b" itself, and without the trim the loop
            // would never climb.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Erp.slnx"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            return root;
        }

        /// <summary>
        /// One goods file per test run, named with a fresh Guid so concurrent runs do not share it.
        /// StartPlatform writes it, and the path is handed to the process on its command line.
        /// </summary>
        static readonly string Products = Path.Combine(Path.GetTempPath(), "purchase-platform-" + Guid.NewGuid().ToString("N") + ".json");

        /// <summary>Starts stubs/PurchasePlatform on a free port with a goods file of one item (601: sku 1, 15 yuan, 8 yuan freight); its address.</summary>
        static string StartPlatform()
        {
            // One item, 601, with sku 1 and five in stock. Its prices are in hundredths of a yuan:
            // promotionPrice 1500 is 15 yuan and postFee 800 is 8 yuan. These are the figures the
            // 1688 and purchase tests expect, 38 = 2 × 15 + 8, and the hot search's "15.00".
            File.WriteAllText(Products, @"[{""itemId"":601,""miId"":""601"",""title"":""Dress"",""shopId"":9,""promotionPrice"":1500,""postFee"":800,
                ""skuList"":[{""skuId"":1,""quantity"":5,""promotionPrice"":1500}]}]");
            // Binding to port 0 makes the operating system pick a free port. The listener is
            // stopped right away so the process can bind that port itself.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Looks for PurchasePlatform.dll in both the Debug and Release outputs and takes the
            // one written last. First throws when the stub has been built in neither.
            string dll = new[] { "Debug", "Release" }.Select(c => Path.Combine(Root, "stubs", "PurchasePlatform", "bin", c, "net10.0", "PurchasePlatform.dll"))
                .Where(File.Exists).OrderByDescending(File.GetLastWriteTimeUtc).First();
            // Runs the stub through the dotnet host with its port and goods file. UseShellExecute
            // is off, which redirection requires, and standard output is redirected so its startup
            // line can be watched.
            var process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --products \"{Products}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Kills the process when the test host exits. The InvalidOperationException that Kill
            // raises for a process that has already ended is swallowed.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch (InvalidOperationException) { } };
            var ready = new ManualResetEventSlim();
            // The event is set on the first output line containing "listening". Output lines are
            // null once the stream closes, hence the check.
            process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) ready.Set(); };
            // Reading starts only after the handler is attached, so no early line is missed.
            process.BeginOutputReadLine();
            // Blocks for up to 60 seconds. If the line never comes, the assertion fails in the
            // test that first read Platform.Value, and Lazy then rethrows that failure for later
            // readers.
            Assert.True(ready.Wait(TimeSpan.FromSeconds(60)), "the purchase platforms' stand-in did not start");
            // Returned with a trailing "/" so callers can append routes directly, as the 1688 test
            // does with "1688/order/pay".
            return $"http://127.0.0.1:{port}/";
        }

        /// <summary>
        /// Column lists of every table in the Database scripts, keyed "schema.table" without
        /// brackets and compared case-insensitively. Each column keeps its name, type and whether a
        /// value must be supplied. The field is static, so the scripts are parsed once per run, on
        /// the first Insert.
        /// </summary>
        static Dictionary<string, List<(string Name, string Type, bool Required)>> tables;

        /// <summary>A row of a table of Database/, its required columns that are not given holding empty values.</summary>
        void Insert(string table, params (string Column, object Value)[] values)
        {
            // Filled on first use only. Every later Insert reads the same dictionary.
            if (tables == null)
            {
                tables = new Dictionary<string, List<(string, string, bool)>>(StringComparer.OrdinalIgnoreCase);
                // Each CREATE TABLE body runs lazily up to the first newline followed by ")".
                // Inside it, only lines that begin with "[" count as columns, so constraint lines
                // are skipped. A column is required when its line says NOT NULL and contains
                // neither IDENTITY nor DEFAULT. A table found in two scripts keeps the columns of
                // the file read last.
                foreach (string file in Directory.GetFiles(Path.Combine(Root, "Database"), "*.Tables.sql"))
                    foreach (Match m in Regex.Matches(File.ReadAllText(file), @"CREATE TABLE \[(\w+)\]\.\[(\w+)\] \((.*?)\n\)", RegexOptions.Singleline))
                        tables[m.Groups[1].Value + "." + m.Groups[2].Value] = Regex.Matches(m.Groups[3].Value, @"^\[(\w+)\] (\w+)(.*)$", RegexOptions.Multiline).Cast<Match>()
                            .Select(c => (c.Groups[1].Value, c.Groups[2].Value, c.Groups[3].Value.Contains("NOT NULL") && !c.Groups[3].Value.Contains("IDENTITY") && !c.Groups[3].Value.Contains("DEFAULT"))).ToList();
            }
            // The given columns come first, and a null value is sent as DBNull. Naming a column
            // twice makes ToDictionary throw instead of overriding.
            var row = values.ToDictionary(v => v.Column, v => v.Value ?? DBNull.Value);
            // Each required column not given gets a filler: a new Guid for uniqueidentifier, the
            // current time for datetime, "" for any type containing "char", and a boxed 0 for the
            // rest, such as int, bit or decimal. A table missing from the scripts makes
            // tables[table] throw KeyNotFoundException.
            foreach (var column in tables[table].Where(c => c.Required && !row.ContainsKey(c.Name)))
                row[column.Name] = column.Type == "uniqueidentifier" ? Guid.NewGuid() : column.Type == "datetime" ? DateTime.Now : column.Type.Contains("char") ? "" : (object)0;
            // The table must be written "schema.table" so name[0] and name[1] give the two
            // bracketed parts.
            string[] name = table.Split('.');
            // Columns are bracketed and every value is bound as "@column", so values never enter
            // the SQL text. Only column and table names do, and those come from the callers'
            // literals.
            Execute($"INSERT INTO [{name[0]}].[{name[1]}] ({string.Join(", ", row.Keys.Select(k => "[" + k + "]"))}) VALUES ({string.Join(", ", row.Keys.Select(k => "@" + k))})",
                row.Select(p => new SqlParameter("@" + p.Key, p.Value)).ToArray());
        }

        /// <summary>
        /// Opens a new connection for each call and returns ExecuteScalar's result. That is the
        /// first column of the first row, null when a statement returns no rows (INSERT, UPDATE,
        /// DELETE), or DBNull for a NULL value.
        /// </summary>
        object Execute(string text, params SqlParameter[] parameters)
        {
            using (var connection = sql.Open())
            using (var command = new SqlCommand(text, connection))
            {
                // A SqlParameter may belong to only one collection, so every call site builds
                // fresh parameters instead of reusing an array.
                command.Parameters.AddRange(parameters);
                // COUNT(*) comes back as an int, which is why callers compare its ToString() with
                // "0" or "2".
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The prefix followed by the first 10 of a new Guid's 32 hex digits; Unique("BW") gives
        /// "BW" and ten hex characters. It keeps the serials, names and keys of each test apart
        /// from rows that earlier runs left in the shared database.
        /// </summary>
        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>A signed GET: the request's properties (name, value) signed, then the query's own names and values.</summary>
        JObject Get(string path, string session_key, (string Name, string Value)[] signed, params (string Name, string Value)[] query)
        {
            // The signature is computed from `signed` only, which uses the server's property names
            // (App_Key, UniqueId), while the URL carries `query`'s names plus "sign". Values are
            // escaped but names are not. The two lists must carry the same values for the signed
            // fields or the signature check fails, though either may hold fields the other lacks.
            string url = path + "?" + string.Join("&", query.Concat(new[] { ("sign", Sign(signed)) }).Select(p => p.Item1 + "=" + Uri.EscapeDataString(p.Item2)));
            // With no session key the request goes straight through the in-memory client and the
            // body is parsed as JSON. With a key it goes through Send, as the signed-in customer's
            // request.
            return session_key == null ? JObject.Parse(client.GetAsync(url).Result.Content.ReadAsStringAsync().Result) : Send(new HttpRequestMessage(HttpMethod.Get, url), session_key);
        }

        JObject Post(string path, object body)
        {
            // An unsigned JSON POST; the object, often anonymous, is serialized with Json.NET. The
            // answer body must be JSON, or JObject.Parse throws.
            return JObject.Parse(client.PostAsync(path, new StringContent(JObject.FromObject(body).ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);
        }

        /// <summary>A customer of the test's site signed in there; the site's currency is K16, at 2 to the yuan.</summary>
        long SignInOnSite(string key)
        {
            // Signs in first, then moves the test's site and this customer onto currency K16.
            long customer = SignIn(key);
            // The site row of this appKey gets K16 as its default, so every customer signed in on
            // it shares that currency.
            Execute("UPDATE [SSO].[FrontWebsites] SET DefaultCurrencyCode = 'K16' WHERE AppKey = @key", new SqlParameter("@key", appKey));
            // One template updates both the login account and the CRM customer to the site's
            // WebsiteId. The table and column are spliced into the text, while the key and the
            // customer id stay parameters.
            foreach (string table in new[] { "[user].[MemberLoginAccounts] SET WebsiteId", "CRM.Customers SET FrontWebsiteId" })
                Execute("UPDATE " + table + " = (SELECT WebsiteId FROM [SSO].[FrontWebsites] WHERE AppKey = @key) WHERE CustomerId = @id", new SqlParameter("@key", appKey), new SqlParameter("@id", customer));
            // The currencies and rate are seeded only while no K16 currency exists. The first test
            // to need them adds them, and later tests in the same database reuse them.
            if (Execute("SELECT COUNT(*) FROM dbo.Currencies WHERE Code = 'K16'").ToString() == "0")
            {
                Insert("dbo.Currencies", ("Code", "RMB"), ("CountryCode", "CN"));
                Insert("dbo.Currencies", ("Code", "K16"), ("CountryCode", "KH"));
                // The rate master links RMB to K16 by the highest id of each code, which are the
                // two rows just inserted.
                Insert("dbo.ExchangeRateMasters", ("ExchangeDirectonId", 1), ("ExchangeRateLevelId", 2), ("BaCurrencyId", Execute("SELECT MAX(CurrencyId) FROM dbo.Currencies WHERE Code = 'RMB'")),
                    ("ToCurrencyId", Execute("SELECT MAX(CurrencyId) FROM dbo.Currencies WHERE Code = 'K16'")));
                // The detail carries rate 2 under the fixed ID 161 and belongs to the newest
                // master. The box fee test shows net amounts halved under it.
                Insert("dbo.ExchangeRateDetails", ("ID", 161), ("Rate", 2m), ("CreatedOn", DateTime.Now), ("ExchangeRateMaster_RateMasterId", Execute("SELECT MAX(RateMasterId) FROM dbo.ExchangeRateMasters")));
            }
            // The id returned is SignIn's, unchanged by the site updates above.
            return customer;
        }

        /// <summary>
        /// Boxes and distribution rows refer to the customer by this code, not by id, so the
        /// helpers read it from the CRM row.
        /// </summary>
        string CustomerCode(long customer) => (string)Execute("SELECT CustomerCode FROM CRM.Customers WHERE CustomerId = @id", new SqlParameter("@id", customer));

        /// <summary>A box of the customer; its id.</summary>
        long AddBox(long customer, string serial, params (string Column, object Value)[] values)
        {
            // By default the box sits in warehouse 1 with InStockStatusId 3 under the customer's
            // code. Extra values are appended, so repeating one of these four columns makes Insert
            // throw rather than override it.
            Insert("logistics.StockOutBoxes", new[] { ("BoxSerialNo", (object)serial), ("CustomerCode", CustomerCode(customer)), ("WarehouseId", 1), ("InStockStatusId", 3) }.Concat(values).ToArray());
            // The id is looked up by serial, so each serial must be unique in the table; every
            // caller passes a value made by Unique.
            return Convert.ToInt64(Execute("SELECT BoxId FROM logistics.StockOutBoxes WHERE BoxSerialNo = @serial", new SqlParameter("@serial", serial)));
        }

        /// <summary>A signed POST of the request (signed as SignUtils checks it) by the signed-in customer.</summary>
        JObject Post<T>(string path, string session_key, T request, Action<T, string> sign)
        {
            // The callback stores the signature on the request before it is serialized, so the
            // body carries the signature of its own fields. The secret is the one given to the
            // base constructor.
            sign(request, Mellatec.Portal.ApiClient.Helpers.SignUtils<T>.GetSign(request, "routes-secret"));
            // Sent through Send with the session key, so the customer who signed in with that key
            // is the caller.
            return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = new StringContent(JObject.FromObject(request).ToString(), Encoding.UTF8, "application/json") }, session_key);
        }

        /// <summary>A receive address of the customer at 11.56, 104.92 in a new district of Phnom Penh; its id.</summary>
        long AddAddress(long customer)
        {
            // Every call adds a fresh region, province, city and district, each linked to the
            // level above by the highest id. That id is the row just inserted.
            Insert("dbo.Regions", ("RegionName", "Central"), ("EnName", "Central"), ("CnName", "中部"));
            Insert("dbo.Provinces", ("RegionId", Execute("SELECT MAX(RegionId) FROM dbo.Regions")), ("ProvinceName", "Phnom Penh"), ("EnName", "Phnom Penh"), ("CnName", "金边"));
            Insert("dbo.Cities", ("ProvinceId", Execute("SELECT MAX(ProvinceId) FROM dbo.Provinces")), ("CityName", "Phnom Penh"), ("EnName", "Phnom Penh"), ("CnName", "金边"));
            Insert("dbo.Districts", ("CityId", Execute("SELECT MAX(CityId) FROM dbo.Cities")), ("DistrictName", "Daun Penh"), ("EnName", "Daun Penh"), ("CnName", "隆边"));
            // Both DistrictId and District_DistrictId get the new district. The point is 11.56,
            // 104.92. Tests needing a second point move it to latitude 11.57 at the same
            // longitude, 0.01° of latitude or about 1.112 km away.
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("CustomerName", "rt"), ("Address", "Street 1"), ("CityName", "Phnom Penh"), ("DistrictName", "Daun Penh"),
                ("DistrictId", Execute("SELECT MAX(DistrictId) FROM dbo.Districts")), ("District_DistrictId", Execute("SELECT MAX(DistrictId) FROM dbo.Districts")),
                ("LatSize", "11.56"), ("LngSize", "104.92"), ("ReceiverName", "Dara"), ("Mobile", "012345678"));
            // The customer's highest address id, which is the row just added.
            return Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses WHERE CustomerId = @id", new SqlParameter("@id", customer)));
        }

        [Fact]
        public void An_order_of_two_cart_lines_is_made_payable_after_the_purchase_preview_and_an_empty_one_is_refused()
        {
            string key = Unique("ord");
            long customer = SignInOnSite(key);
            // The site's id is part of the cache key under which the customer's cart is stored
            // below.
            int site = Convert.ToInt32(Execute("SELECT WebsiteId FROM [SSO].[FrontWebsites] WHERE AppKey = @key", new SqlParameter("@key", appKey)));
            Insert("CRM.CustomerRanks", ("RankName", "r"), ("OutShopRate", 0.1m));
            // The customer is made verified and unlocked, with the K16 currency and the rank just
            // inserted (the highest RankId).
            Execute("UPDATE CRM.Customers SET IsMobileVerified = 1, IsLock = 0, DefaultCurrencyCode = 'K16', RankId = (SELECT MAX(RankId) FROM CRM.CustomerRanks) WHERE CustomerId = @id", new SqlParameter("@id", customer));
            long address = AddAddress(customer);
            // Transportation type 1 in the request needs the freight type with ID 1. It is added
            // only when absent, since its ID is fixed.
            if (Execute("SELECT COUNT(*) FROM dic.TransnationalFreightTypes WHERE ID = 1").ToString() == "0")
                Insert("dic.TransnationalFreightTypes", ("ID", (byte)1), ("Code", "A"), ("EnName", "Air"), ("CnName", "空运"));
            // A random warehouse id from 700 to 899. Any earlier row with that id is deleted first
            // so the insert with an explicit id cannot collide.
            int warehouse = 700 + new Random().Next(200);
            Execute("DELETE FROM dbo.Warehouses WHERE WarehouseId = @id", new SqlParameter("@id", warehouse));
            Insert("dbo.Warehouses", ("WarehouseId", warehouse), ("WareHouseName", "Guangzhou"), ("WarehouseTypeId", (byte)1), ("Address", "Baiyun 8"), ("ProvinceName", "广东"), ("CityName", "广州"), ("DistrictName", "白云"), ("Mobile", "13800000000"));
            // The purchase preview's open-platform account (Dorbetix, scope 2: preview orders).
            long previewAccount = 9000 + new Random().Next(900);
            // Every scope-2 link is deleted, so the new account is the only one for preview
            // orders. The random id from 9000 to 9899 keeps it apart from earlier runs' accounts.
            Execute("DELETE FROM dbo.AliAccountScopes WHERE Scope = 2");
            Insert("dbo.AliAccounts", ("AccountId", previewAccount), ("MallId", 1), ("AppKey", "preview"), ("AppSecret", "s"), ("Token", "t"), ("AccountTypeId", (byte)2), ("IsActive", true));
            Insert("dbo.AliAccountScopes", ("AccountId", previewAccount), ("Scope", 2));
            // The cached account list is dropped so the next lookup reads the accounts afresh,
            // including this one.
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().Remove("TaoAccounts");
            // The cart is kept in the cache, not in the database. Its two lines hold item 601, sku
            // 1, in quantities 1 and 2 at Price 30 in the site's currency against RmbPrice 15,
            // matching the rate of 2.
            var carts = new[] { Guid.NewGuid(), Guid.NewGuid() };
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().SetObject($"Website:{site}:ShoppingCart:{customer}", new PelbeRex.OrdersApi.Core.ShoppingCartList
            {
                Items = carts.Select((id, i) => new PelbeRex.OrdersApi.Core.RedisShoppingCart { Id = id, ShopName = "Dress shop", MallId = "1", ProductName = "Dress", ProductCnName = "连衣裙", ProductEnName = "Dress", ProductImgUrl = "https://img.example/601.jpg", OutId = "601", EncryptionOutID = "601", SkuId = "1", SkuName = "red", SkuCnName = "红", SkuEnName = "red",
                    Quantity = i + 1, RmbPrice = 15m, Price = 30m, ProductUrl = "https://item.taobao.com/item.htm?id=601" }).ToList()
            });
            // The request starts with an empty item list, so the first call is refused before
            // anything is bought.
            var request = new Mellatec.Api.Request.CreateOrderRequest { App_Key = appKey, UniqueId = Guid.NewGuid(), Language = "EN", AddressId = address.ToString(), WarehouseId = warehouse.ToString(),
                TransportationType = 1, OrderItems = new List<Mellatec.Api.Request.CustomerOrderItem>() };

            var empty = Post("api/CreateOrder", key, request, (r, s) => r.Sign = s);
            // An order with no items is refused with this error code.
            Assert.Equal("300.77.20", (string)empty["ErrCode"]);

            // Each item names a line of the cached cart by its id, so the prices come from the
            // cart, not from the request.
            request.OrderItems = carts.Select(id => new Mellatec.Api.Request.CustomerOrderItem { CartId = id, MallId = "1", IsArriveStockOut = "0" }).ToList();
            var made = Post("api/CreateOrder", key, request, (r, s) => r.Sign = s);

            // The whole answer is the assertion's message, so a refusal shows its error code.
            Assert.True(made["CanPayOrderNos"] is JArray, made.ToString());
            // Single: both cart lines end up in one payable order.
            string orderNo = (string)made["CanPayOrderNos"].Single();
            // Goods amount 90 = 30 × 1 + 30 × 2, the lines' site-currency prices times their
            // quantities.
            Assert.Equal(90m, (decimal)made["CanPayTotalAmount"]["GoodsAmount"]);
            // Both cart lines are saved as items of that one order.
            Assert.Equal(2, Convert.ToInt32(Execute("SELECT COUNT(*) FROM trade.CustomerOrderItems i JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId WHERE o.OrderNo = @no", new SqlParameter("@no", orderNo))));
        }

        [Fact]
        public void A_takeaway_order_is_priced_by_the_shop_with_its_notes_freight_and_meal_boxes_and_one_the_shop_cannot_deliver_is_refused()
        {
            string key = Unique("tk");
            // The shop id is random from 5000 to 8999. The product id is shop × 10 and its sku
            // product + 1, so shop 5123 gives product 51230 and sku 51231.
            long customer = SignInOnSite(key), shop = 5000 + new Random().Next(4000), product = shop * 10;
            Execute("UPDATE CRM.Customers SET IsLock = 0, Country = 'KH', DefaultCurrencyCode = 'K16' WHERE CustomerId = @id", new SqlParameter("@id", customer));
            long address = AddAddress(customer);
            // The shop is open and delivers within a scope of 5. Its contact point at 11.57 is
            // about 1.112 km from the customer's address at 11.56.
            Insert("dbo.ShopTakeawayDetails", ("Id", Guid.NewGuid()), ("ShopId", shop), ("BusinessStatusId", (byte)1), ("DeliveryType", (byte)2), ("DistributionScope", 5));
            Insert("dbo.ShopContactAddresses", ("Id", Guid.NewGuid()), ("ShopId", shop), ("LatSize", "11.57"), ("LngSize", "104.92"));
            // Product and sku each have a stock of 9, enough for the 2 ordered.
            Insert("dbo.Products", ("Id", product), ("ShopId", shop), ("StockQty", 9));
            Insert("dbo.ProductSkus", ("Id", product + 1), ("ProductId", product), ("StockQty", 9), ("IsDeleted", false));
            Guid note = Guid.NewGuid(), option = Guid.NewGuid();
            // The product details come from the cache under "ProductsDetail:{product}": one sku
            // priced 4, and a note with an "egg" option priced 1. The note and option Guids are
            // the ones the order item picks.
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().SetObject($"ProductsDetail:{product}", JObject.Parse($@"{{""OutID"":""{product}"",""MallId"":""1"",""GoodsName"":""Noodles"",""Url"":""noodles.html"",""Price"":""4"",
                ""SkuMap"":[{{""OutSkuId"":""{product + 1}"",""Price"":""4"",""Title"":""big""}}],""ProductlibraryNotes"":[{{""Id"":""{note}"",""ProductlibraryNotesItems"":[{{""Id"":""{option}"",""OptionName"":""egg"",""Price"":1}}]}}]}}")
                .ToObject<Mellatec.Api.Domain.Items.GoodsSearchItem>());
            // SellersApi is pointed at the address StartStandIn returns for a process given one
            // tab-separated row for this shop, with its trailing "/" trimmed.
            Setting("SellersApi", StartStandIn("SellersApi", $"{shop}\t2\t1.5\t0.5\n").TrimEnd('/'));
            var request = new Mellatec.Api.Request.Orders.CreateTakeawayOrderRequest { App_Key = appKey, UniqueId = Guid.NewGuid(), Language = "EN", ShopId = shop, AddressId = address.ToString(), PaymentType = 1,
                OrderItems = new List<Mellatec.Api.Domain.TakeawayOrderItem> { new Mellatec.Api.Domain.TakeawayOrderItem { ProductId = product.ToString(), SkuId = (product + 1).ToString(), Qty = "2", ShopName = "Noodle bar", ImgUrl = "noodles.jpg",
                    NotesItems = new List<Mellatec.Api.Domain.TakeawayOrderNoteItem> { new Mellatec.Api.Domain.TakeawayOrderNoteItem { NoteId = note, ItemId = option } } } } };

            var made = Post("api/CreateTakeawayOrder", key, request, (r, s) => r.Sign = s);

            Assert.True(made["CanPayOrderNos"] is JArray, made.ToString());
            // Takeaway order numbers start with "FIN".
            Assert.StartsWith("FIN", (string)made["CustomerOrder"]["OrderNo"]);
            // Of 12.5, the two noodles with the egg option make 2 × (4 + 1) = 10. The remaining
            // 2.5 is left to the shop's charges for freight and meal boxes.
            Assert.Equal(12.5m, (decimal)made["CustomerOrder"]["TotalAmount"]);
            // This request object is only signed, never sent. Its fields must mirror the URL's
            // query, with empty strings for the dates and key, so that the signature fits.
            var list = new Mellatec.Api.Request.Orders.TakeawayOrderListGetRequest { App_Key = appKey, date_from = "", date_to = "", Key = "", page_size = "10", page_index = "1", UniqueId = Guid.NewGuid(), Language = "EN", Status = 1 };
            var orders = Send(new HttpRequestMessage(HttpMethod.Get, $"api/TakeawayOrders?app_key={appKey}&page_size=10&page_index=1&language=EN&uniqueid={list.UniqueId}&order_type=0&status=1&sign="
                + Mellatec.Portal.ApiClient.Helpers.SignUtils<Mellatec.Api.Request.Orders.TakeawayOrderListGetRequest>.GetSign(list, "routes-secret")), key);
            // The new order appears in the customer's list with its single item of quantity "2".
            Assert.Equal("2", (string)orders["Orders"].Single(o => (string)o["OrderNo"] == (string)made["CustomerOrder"]["OrderNo"])["Items"].Single()["Qty"]);
            // The dates and the key filter the list: a range that ended yesterday or another key leaves the order out, today and its number find it.
            Func<string, string, string, int> listed = (from, to, text) =>
            {
                // The signed object takes the same dates and key as the URL before each signature,
                // or the server would reject the list.
                list.date_from = from; list.date_to = to; list.Key = text;
                return Send(new HttpRequestMessage(HttpMethod.Get, $"api/TakeawayOrders?app_key={appKey}&page_size=10&page_index=1&language=EN&uniqueid={list.UniqueId}&order_type=0&status=1&date_from={from}&date_to={to}&key={text}&sign="
                    + Mellatec.Portal.ApiClient.Helpers.SignUtils<Mellatec.Api.Request.Orders.TakeawayOrderListGetRequest>.GetSign(list, "routes-secret")), key)["Orders"].Count(o => (string)o["OrderNo"] == (string)made["CustomerOrder"]["OrderNo"]);
            };
            // Dates go out as yyyy-MM-dd, and the key filter is given the order's own number.
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), today = DateTime.Today.ToString("yyyy-MM-dd"), number = (string)made["CustomerOrder"]["OrderNo"];
            // 0 for a range that ended yesterday, 1 for today alone, and 0 for a key matching no
            // order.
            Assert.Equal(new[] { 0, 1, 0 }, new[] { listed("2020-01-01", yesterday, number), listed(today, today, number), listed("2020-01-01", today, "no-such-order") });
            // A scope of 1 leaves the address, about 1.112 km away, out of reach.
            Execute("UPDATE dbo.ShopTakeawayDetails SET DistributionScope = 1 WHERE ShopId = @id", new SqlParameter("@id", shop));
            // The same signed request, sent again, is refused with this code.
            Assert.Equal("100.101.27", (string)Post("api/CreateTakeawayOrder", key, request, (r, s) => r.Sign = s)["ErrCode"]);
        }

        [Fact]
        public void A_phone_recharge_is_an_order_of_its_amount_and_a_second_one_waits_for_the_first_to_be_paid()
        {
            string key = Unique("pr");
            // This test uses SignInOnSite, so the customer is on the K16 site.
            long customer = SignInOnSite(key);
            Execute("UPDATE CRM.Customers SET IsLock = 0, Country = 'KH', DefaultCurrencyCode = 'K16' WHERE CustomerId = @id", new SqlParameter("@id", customer));
            // The customer is given an address even though the request names none.
            AddAddress(customer);
            var request = new Mellatec.Api.Request.Orders.PhoneRechargeRequest { App_Key = appKey, UniqueId = Guid.NewGuid(), Language = "EN", Phone = "012345678", Amount = 5 };

            // Single: the recharge becomes one payable order.
            string order = (string)Post("api/PhoneRecharge", key, request, (r, s) => r.Sign = s)["CanPayOrderNos"].Single();

            // Its items sum to 5, the Amount requested.
            Assert.Equal(5m, Convert.ToDecimal(Execute("SELECT SUM(i.Price * i.Quantity) FROM trade.CustomerOrderItems i JOIN trade.CustomerOrders o ON o.OrderId = i.OrderId WHERE o.OrderNo = @no", new SqlParameter("@no", order))));
            // The same request sent while the first order is unpaid is refused with this code.
            Assert.Equal("300.101.15", (string)Post("api/PhoneRecharge", key, request, (r, s) => r.Sign = s)["ErrCode"]);
        }

        [Fact]
        public void The_sync_assistant_reads_the_accounts_paid_orders_not_yet_synched_and_the_queued_items_encrypted_ids_wait_for()
        {
            string buyer = Unique("buy");
            // A fresh agent account named by Unique, so the sync list is not mixed with other
            // tests' accounts.
            Insert("trade.MallAgentAccounts", ("AccountName", buyer), ("MallId", 1));
            object account = Execute("SELECT AccountId FROM trade.MallAgentAccounts WHERE AccountName = @a", new SqlParameter("@a", buyer));
            // Three purchase orders on that account: PO1 is paid and not synched, PO2 is paid and
            // already synched, and PO3 is unsynched with an empty pay number.
            foreach (var (no, paid, synched) in new[] { ("PO1", "AP1", false), ("PO2", "AP2", true), ("PO3", "", false) })
                Insert("trade.PurchaseOrders", ("PurchaseOrderNo", buyer + no), ("OutTradeSN", no), ("OutPaySN", paid), ("MallAgentAccountsId", account), ("MallId", 1), ("IsTaobaoSendingInfoSynched", synched));
            // An order item whose OutId is the buyer's unique name, so the queue listing can be
            // matched to it. Its item id is then queued for encryption.
            Insert("trade.CustomerOrderItems", ("OrderId", 1), ("OutId", buyer), ("GoodsImgURL", "a.jpg"), ("ShopName", "s"));
            object item = Execute("SELECT ItemId FROM trade.CustomerOrderItems WHERE OutId = @a", new SqlParameter("@a", buyer));
            Insert("trade.EncryptionTaskQueue", ("ItemId", item));

            // Both routes are plain unsigned GETs, and the account is chosen by name in the query.
            var orders = JObject.Parse(client.GetStringAsync("api/SyncOrders?account_Name=" + buyer).Result);
            var queued = JObject.Parse(client.GetStringAsync("api/TaobaoRebateEncryption").Result);

            // Only PO1 qualifies: PO2 is already synched and PO3 has no pay number.
            Assert.Equal(buyer + "PO1", (string)orders["List"].Single()["PurchaseOrderNo"]);
            // Contains, not Single, since the queue may also hold other runs' items.
            Assert.Contains(queued["Items"], i => (string)i["OutId"] == buyer);
        }

        [Fact]
        public void A_car_rental_is_priced_from_the_start_price_and_the_route_distance_between_the_two_addresses()
        {
            string key = Unique("car");
            long customer = SignInOnSite(key);
            Execute("UPDATE CRM.Customers SET IsLock = 0, Country = 'KH', DefaultCurrencyCode = 'K16' WHERE CustomerId = @id", new SqlParameter("@id", customer));
            // Two addresses of the same customer. The second is then moved to latitude 11.57,
            // 0.01° north of the first.
            long from = AddAddress(customer), to = AddAddress(customer);
            Execute("UPDATE dbo.CustomerReceiveAddresses SET LatSize = '11.57' WHERE AddressId = @id", new SqlParameter("@id", to));
            Guid model = Guid.NewGuid();
            // The van costs 5 to start and 2 per kilometre, without fuel.
            Insert("dbo.VehicleModels", ("Id", model), ("ModelName", "Van"), ("StartingPrice", 5m), ("PerKilometerPrice", 2m), ("IsIncludeFuel", false));
            // The maps base URL is pointed at a local process started with an empty answer,
            // trimmed of its trailing "/".
            Setting("GoogleMaps:BaseUrl", StartStandIn("GoogleDirections", "").TrimEnd('/'));
            var request = new Mellatec.Api.Request.Orders.CreateCarRentalOrderRequest { App_Key = appKey, UniqueId = Guid.NewGuid(), Language = "EN", CustomerId = customer, ShippingAddressId = from,
                ReceivingAddressId = to, VehicleModelId = model, CarRentalAreaType = 1, RentalType = 1, GoodsCount = 1, GoodsTotalWeight = 20.5m, PaymentTypeId = 1 };

            var made = Post("api/CreateCarRentalOrder", key, request, (r, s) => r.Sign = s);

            // Car rental order numbers start with "CAR", compared ordinally.
            Assert.StartsWith("CAR", (string)made["CustomerOrder"]["OrderNo"], StringComparison.Ordinal);
            // 5 + 2 × 1.112 = 7.224, where 1.112 km is the length of the 0.01° of latitude between
            // the two addresses.
            Assert.Equal(5m + 2m * 1.112m, (decimal)made["CustomerOrder"]["TotalAmount"]);
        }

        [Fact]
        public void A_1688_message_of_a_paid_order_takes_its_pay_number_total_and_freight_onto_the_purchase_order()
        {
            string purchase = Unique("AL"), token = Unique("tok");
            // A pay account named after the purchase. Its highest id, the row just added, becomes
            // the agent account's default.
            Insert("trade.MallPayAccounts", ("MallPayAccountName", purchase));
            object payAccount = Execute("SELECT MAX(MallPayAccountId) FROM trade.MallPayAccounts");
            // MallId 15 with the token as session key, which the trade client below also uses.
            Insert("trade.MallAgentAccounts", ("AccountName", purchase), ("MallId", 15), ("SessionKey", token), ("DefaultPayAccountId", payAccount));
            object account = Execute("SELECT AccountId FROM trade.MallAgentAccounts WHERE AccountName = @no", new SqlParameter("@no", purchase));
            // The order on 1688 (two of item 601 at 15 yuan, 8 yuan freight), paid by the buyer.
            var client = new com.alibaba.trade.param.AlibabaTradeClient(token);
            // Creates on the platform an order of two of item 601, sku 1, through the trade client
            // bound to the token.
            long order = client.CreateOrder(new List<com.alibaba.trade.param.TradeCargo> { new com.alibaba.trade.param.TradeCargo { offerId = 601, specId = "1", quantity = 2 } }, purchase, null);
            using (var http = new HttpClient())
                http.PostAsync(Platform.Value + "1688/order/pay", new StringContent(new JObject { ["orderId"] = order }.ToString(), Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            // Links the platform's order id, as OutTradeSN, to the agent account. The pay fields
            // are still empty for the callback to fill.
            Insert("trade.PurchaseOrders", ("PurchaseOrderNo", purchase), ("OutTradeSN", order.ToString()), ("MallAgentAccountsId", account), ("IsTaobaoSendingInfoSynched", false));
            // A trade status change to "waitsellersend", sent as a string inside the Message
            // field.
            string message = new JObject { ["type"] = "trade_info_change", ["data"] = new JObject { ["orderId"] = order, ["currentStatus"] = "waitsellersend" } }.ToString();

            // this.client is the API's in-memory client; the local named client is the trade
            // client.
            var response = this.client.PostAsync("api/AliMsgCallback", new StringContent(new JObject { ["Message"] = message }.ToString(), Encoding.UTF8, "application/json")).Result;

            // The callback answers 204 No Content.
            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            // Expected "AP<order>:38:8:<pay account id>", with total 38 = 2 × 15 + 8 and freight
            // 8. The float casts drop trailing zeros, so 38.00 reads "38".
            Assert.Equal("AP" + order + ":38:8:" + payAccount, (string)Execute("SELECT OutPaySN + ':' + CAST(CAST(OutTotalFee AS float) AS nvarchar(20)) + ':' + CAST(CAST(Cn2CnFreightAmount AS float) AS nvarchar(20)) + ':' + CAST(PayAccountId AS nvarchar(20)) FROM trade.PurchaseOrders WHERE PurchaseOrderNo = @no",
                new SqlParameter("@no", purchase)));
        }

        [Fact]
        public void A_batch_sync_saves_what_was_read_of_each_taobao_order()
        {
            string first = Unique("TB"), second = Unique("TB");
            // Two orders in different states, with amounts given as strings.
            var orders = new JArray(new JObject { ["OrderNo"] = first, ["OrderState"] = "WAIT_SELLER_SEND", ["SumPrice"] = "38.00", ["Freight"] = "8.00", ["ZFBTranNo"] = "AP1" },
                new JObject { ["OrderNo"] = second, ["OrderState"] = "WAIT_BUYER_CONFIRM", ["SumPrice"] = "12.50", ["Freight"] = "0", ["ZFBTranNo"] = "AP2" });

            // Unsigned JSON POST; the route answers 204.
            var response = client.PostAsync("api/BatchSyncOrders", new StringContent(new JObject { ["Orders"] = orders }.ToString(), Encoding.UTF8, "application/json")).Result;

            Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
            // "12.50" reads back as "12.5" and "0" as "0", because of the float casts. Each order
            // is found by its number as OutTradeSN.
            foreach (var (no, saved) in new[] { (first, "WAIT_SELLER_SEND:38:8:AP1"), (second, "WAIT_BUYER_CONFIRM:12.5:0:AP2") })
                Assert.Equal(saved, (string)Execute("SELECT Status + ':' + CAST(CAST(Amount AS float) AS nvarchar(20)) + ':' + CAST(CAST(Freight AS float) AS nvarchar(20)) + ':' + AlipayNo FROM dbo.SyncAliOrderRecords WHERE OutTradeSN = @no",
                    new SqlParameter("@no", no)));
        }

        [Fact]
        public void The_hot_search_of_1688_goods_asks_the_1688_multilingual_service_for_the_keywords_offers()
        {
            // An agent account for mall 15 with a session key, unique per run.
            Insert("trade.MallAgentAccounts", ("AccountName", Unique("ali")), ("MallId", 15), ("SessionKey", Unique("tok")));
            // The cache manager is made directly, without going through the API.
            var manager = new PelbeRex.GrabGoods.Services.Cache.HotSearchCacheManager();

            var goods = manager.GetProductsFromCache(1, "dress", 1, Mellatec.Api.Enums.GoodsSearchType.Alibaba, "en");

            // Item 601 from the goods file, mall 15, named Dress, priced 1500 hundredths shown as
            // "15.00".
            Assert.Equal("601:15:Dress:15.00", string.Join(",", goods.Select(g => g.OutId + ":" + g.MallId + ":" + g.GoodsName + ":" + g.RMBPrice)));
        }

        [Fact]
        public void The_box_list_of_a_customer_on_a_site_pages_the_boxes_with_their_amounts_in_the_sites_currency()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignInOnSite(key);
            string waiting = Unique("BW"), delivered = Unique("BD");
            // The waiting box needs its freight paid. The delivered box has a stock-out time and
            // was created a day earlier.
            AddBox(customer, waiting, ("CN2THFreightAmount", 10m), ("TH2THFreightAmount", 2m), ("BoxCost", 4m), ("BoxWeight", 5m), ("BoxVolume", 0.2m), ("IsNeedPayFreight", true), ("CreatedOn", DateTime.Now));
            AddBox(customer, delivered, ("ShouldIncomeCN2THFreightAmount", 7m), ("BoxWeight", 3m), ("BoxVolume", 0.1m), ("StockOutOn", DateTime.Now), ("CreatedOn", DateTime.Now.AddDays(-1)));
            // The signed names include currency_code and order_no, which the query lacks, while
            // the query carries from_date and to_date, which are not signed. Both share one
            // UniqueId through signed[4].
            var signed = new[] { ("App_Key", appKey), ("page_size", "10"), ("page_index", "1"), ("Language", "EN"), ("UniqueId", Guid.NewGuid().ToString()), ("pick_up_id", "0"), ("currency_code", ""), ("order_no", "") };
            var query = new[] { ("app_key", appKey), ("page_size", "10"), ("page_index", "1"), ("language", "EN"), ("uniqueid", signed[4].Item2), ("from_date", ""), ("to_date", ""), ("pick_up_id", "0") };

            var all = Get("api/TransportBoxByNew", key, signed, query);
            // status_id "true" is added to both lists so the signature still fits.
            var done = Get("api/TransportBoxByNew", key, signed.Concat(new[] { ("status_id", "true") }).ToArray(), query.Concat(new[] { ("status_id", "true") }).ToArray());

            // Both boxes of the customer are counted.
            Assert.Equal(2, (int)all["TotalRecordsCount"]);
            // Listed newest first: the waiting box with 14 and IsCheckPay True, then the delivered
            // one with 7 and False. "Serail" is the answer's own property name.
            Assert.Equal(new[] { waiting + ":14:True", delivered + ":7:False" }, all["TransportBoxes"].Select(b => b["Serail"] + ":" + (decimal)b["TotalAmount"] + ":" + b["IsCheckPay"]));
            // status_id "true" keeps only the box already stocked out.
            Assert.Equal(new[] { delivered }, done["TransportBoxes"].Select(b => (string)b["Serail"]));
        }

        [Fact]
        public void A_boxs_goods_are_the_lines_of_its_stock_in_orders_priced_as_the_customers_order_items()
        {
            string key = Guid.NewGuid().ToString("N");
            // Plain SignIn: this customer stays on the site's default currency.
            long customer = SignIn(key);
            string serial = Unique("BG"), order = Unique("CO");
            long box = AddBox(customer, serial);
            // OrderId 0. The item is priced 12.5, quantity 2, with a goods URL.
            Insert("trade.CustomerOrderItems", ("OrderId", 0), ("GoodsName", "Teapot"), ("GoodsURL", "http://g/1"), ("Price", 12.5m), ("Quantity", 2));
            // A purchase item linked to that order item through CustomerOrderItem_ItemId.
            Insert("trade.PurchaseItems", ("GoodName", "茶壶"), ("PurchasePrice", 10m), ("CustomerOrderItem_ItemId", Execute("SELECT MAX(ItemId) FROM trade.CustomerOrderItems")));
            // A stock-in order in the box, carrying the customer order number expected in every
            // line.
            Insert("logistics.StockInOrders", ("StockInSerialNo", Unique("SI")), ("CustomerOrderNo", order), ("BoxId", box));
            object stockIn = Execute("SELECT MAX(StockInOrderId) FROM logistics.StockInOrders");
            Insert("dbo.StockInOrderDetails", ("StockInOrderId", stockIn), ("GoodName", "茶壶"), ("PurchaseItemId", Execute("SELECT MAX(PurchaseItemId) FROM trade.PurchaseItems")), ("Quantity", 2));
            // PurchaseItemId 0 links to no purchase item.
            Insert("dbo.StockInOrderDetails", ("StockInOrderId", stockIn), ("GoodName", "Spoon"), ("PurchaseItemId", 0), ("Quantity", 5));
            string id = Guid.NewGuid().ToString();

            var goods = Get("api/TransportBox", key, new[] { ("App_Key", appKey), ("UniqueId", id), ("Language", "EN"), ("BoxSerialNo", serial) },
                ("app_key", appKey), ("uniqueid", id), ("language", "EN"), ("BoxSerialNo", serial));

            // The Teapot line takes the order item's English name, price and URL, not the stock-in
            // line's GoodName. The Spoon line, with no linked item, has price 0 and an empty URL.
            Assert.Equal(new[] { order + ":Teapot:2:12.5:http://g/1", order + ":Spoon:5:0:" },
                goods["BoxDetailList"].Select(g => g["OrderNo"] + ":" + g["GoodName"] + ":" + g["Quantity"] + ":" + (decimal)g["Price"] + ":" + g["GoodUrl"]));
        }

        [Fact]
        public void Paying_boxes_freight_refused_while_another_payment_is_under_way_leaves_that_ones_guard()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var cache = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            // A guard key made of "BoxCutFreight" and the customer id, held for a minute with the
            // customer id as its value.
            string guard = "BoxCutFreight" + customer;
            cache.SetObject<string>(guard, customer.ToString(), DateTime.Now.AddMinutes(1));
            try
            {
                // CustomerId and WarehouseId 0 are signed as the strings "0", matching their JSON
                // values.
                var body = new JObject { ["App_Key"] = appKey, ["Language"] = "EN", ["CustomerId"] = 0, ["WarehouseId"] = 0,
                    ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("CustomerId", "0"), ("WarehouseId", "0")) };
                var refused = Send(new HttpRequestMessage(HttpMethod.Post, "api/TransportBox") { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, key);

                // The refusal answers "FAILURE", and the guard still holds the customer id, so the
                // refused request did not remove it.
                Assert.Equal("FAILURE " + customer, refused["Body"] + " " + cache.GetObject<string>(guard));
            }
            finally
            {
                // Removed whatever happens, so the guard cannot outlive the test by up to a
                // minute.
                cache.Remove(guard);
            }
        }

        [Fact]
        public void A_boxs_fees_are_its_charges_less_refunds_by_fee_item_in_the_sites_currency()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignInOnSite(key);
            string serial = Unique("BF");
            AddBox(customer, serial);
            // The fee items have fixed ids, so earlier runs' rows are deleted first.
            Execute("DELETE FROM dbo.FeeItems WHERE FeeItemId IN (161, 162)");
            Insert("dbo.FeeItems", ("FeeItemId", 161), ("FeeCnName", "海运费"), ("FeeEnName", "Sea freight"));
            Insert("dbo.FeeItems", ("FeeItemId", 162), ("FeeCnName", "保险"), ("FeeEnName", "Insurance"));
            // Fee item 161 is charged 20 and refunded 4. Fee item 162 is charged 3.
            Insert("dbo.BoxFreightItem2FinanceDetails", ("BoxSerialNo", serial), ("FeeItem", 161), ("Debit", 20m));
            Insert("dbo.BoxFreightItem2FinanceDetails", ("BoxSerialNo", serial), ("FeeItem", 161), ("Credit", 4m));
            Insert("dbo.BoxFreightItem2FinanceDetails", ("BoxSerialNo", serial), ("FeeItem", 162), ("Debit", 3m));
            string id = Guid.NewGuid().ToString();

            var fees = Get("api/TransportBoxFeeItem", key, new[] { ("App_Key", appKey), ("UniqueId", id), ("Language", "EN"), ("BoxSerialNo", serial) },
                ("app_key", appKey), ("uniqueid", id), ("language", "EN"), ("BoxSerialNo", serial));

            // 161 nets 20 − 4 = 16, shown as 8; 162 nets 3, shown as 1.5. Both are halved by the
            // rate of 2 that SignInOnSite seeds.
            Assert.Equal(new[] { "Sea freight:8", "Insurance:1.5" }, fees["BoxDetailList"].Select(f => f["FeeItemName"] + ":" + (decimal)f["Amount"]));
        }

        [Fact]
        public void The_boxes_waiting_for_delivery_are_those_received_and_not_yet_out()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string received = Unique("BR"), notYet = Unique("BN"), gone = Unique("BO");
            // Received and not stocked out: the one box that should wait.
            AddBox(customer, received, ("ReceivedOn", DateTime.Now), ("BoxWeight", 5m), ("BoxVolume", 0.2m));
            // Never received.
            AddBox(customer, notYet, ("BoxWeight", 1m), ("BoxVolume", 0.1m));
            // Received and already stocked out.
            AddBox(customer, gone, ("ReceivedOn", DateTime.Now), ("StockOutOn", DateTime.Now), ("BoxWeight", 1m), ("BoxVolume", 0.1m));
            string id = Guid.NewGuid().ToString();

            var waiting = Get("api/GetWaitDeliveryBoxList", key, new[] { ("App_Key", appKey), ("page_size", "10"), ("page_index", "1"), ("UniqueId", id), ("Language", "EN") },
                ("app_key", appKey), ("page_size", "10"), ("page_index", "1"), ("language", "EN"), ("uniqueid", id));

            // Only the received box that is not yet out is counted and listed.
            Assert.Equal(1, (int)waiting["TotalRecordsCount"]);
            Assert.Equal(received, (string)waiting["TransportBoxes"].Single()["Serail"]);
        }

        [Fact]
        public void The_older_package_list_holds_the_customers_packages_of_every_source()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string express = Unique("TP"), other = Unique("TP");
            // Two packages of the customer from different sources, 2 and 1, otherwise alike.
            Insert("dbo.TransportPackages", ("CustomerId", customer), ("ExpressNo", express), ("SourceTypeId", 2), ("TransportPackageStatuId", 1), ("DeliveryTypeId", 1), ("TransportPackageTypeId", 1));
            Insert("dbo.TransportPackages", ("CustomerId", customer), ("ExpressNo", other), ("SourceTypeId", 1), ("TransportPackageStatuId", 1), ("DeliveryTypeId", 1), ("TransportPackageTypeId", 1));
            string id = Guid.NewGuid().ToString();

            // Filtered by the first package's express number. start_date and end_date are signed
            // empty but left out of the query.
            var list = Get("api/TransportPackageNew", key,
                new[] { ("App_Key", appKey), ("page_size", "10"), ("page_index", "1"), ("UniqueId", id), ("Language", "EN"), ("statu_id", "0"), ("express_no", express), ("start_date", ""), ("end_date", ""), ("freight_type_id", "0"), ("combine_statu_id", "0") },
                ("app_key", appKey), ("page_size", "10"), ("page_index", "1"), ("language", "EN"), ("uniqueid", id), ("freight_type_id", "0"), ("combine_statu_id", "0"), ("statu_id", "0"), ("express_no", express));
            // The same request with an empty express number.
            var all = Get("api/TransportPackageNew", key,
                new[] { ("App_Key", appKey), ("page_size", "10"), ("page_index", "1"), ("UniqueId", id), ("Language", "EN"), ("statu_id", "0"), ("express_no", ""), ("start_date", ""), ("end_date", ""), ("freight_type_id", "0"), ("combine_statu_id", "0") },
                ("app_key", appKey), ("page_size", "10"), ("page_index", "1"), ("language", "EN"), ("uniqueid", id), ("freight_type_id", "0"), ("combine_statu_id", "0"), ("statu_id", "0"));

            // The express filter leaves only the first package.
            Assert.Equal(new[] { express }, list["TransportPackageList"].Select(p => (string)p["ExpressNo"]));
            // With no filter, packages of both sources are counted.
            Assert.Equal(2, (int)all["TotalRecordsCount"]);
        }

        [Fact]
        public void The_in_warehouse_distribution_run_hands_over_the_boxes_at_the_warehouse_of_customers_with_the_service_on()
        {
            // Two customers on the site, each signed in with a fresh key.
            long served = SignInOnSite(Guid.NewGuid().ToString("N")), other = SignInOnSite(Guid.NewGuid().ToString("N"));
            Insert("dbo.Customer2DistributionServices", ("CustomerId", served), ("IsNormal", true), ("DeliveryServiceTypeId", 2));
            // The second customer's distribution service is not normal.
            Insert("dbo.Customer2DistributionServices", ("CustomerId", other), ("IsNormal", false), ("DeliveryServiceTypeId", 2));
            // Three boxes. Only the second, the served customer's, gets TargetWarehouseId 2; the
            // others pass null, which is sent as DBNull.
            var boxes = new[] { (served, Unique("DS")), (served, Unique("DT")), (other, Unique("DO")) }
                .Select((b, i) => AddBox(b.Item1, b.Item2, ("TargetWarehouseId", i == 1 ? (object)2 : null))).ToList();
            Insert("logistics.Warehouses", ("WareHouseName", "Phnom Penh"), ("Address", "Street 1"), ("IsAbroad", true));
            // All three boxes are moved to the abroad warehouse just added, the highest
            // WarehouseId.
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = (SELECT MAX(WarehouseId) FROM logistics.Warehouses) WHERE BoxId IN (@a, @b, @c)",
                new SqlParameter("@a", boxes[0]), new SqlParameter("@b", boxes[1]), new SqlParameter("@c", boxes[2]));
            // Each box is queued for distribution type 2 under its owner's code.
            foreach (var b in new[] { (served, boxes[0]), (served, boxes[1]), (other, boxes[2]) })
                Insert("dbo.DistributionServiceBoxes", ("CustomerCode", CustomerCode(b.Item1)), ("DeliveryServiceTypeId", 2),
                    ("BoxSerialNo", Execute("SELECT BoxSerialNo FROM logistics.StockOutBoxes WHERE BoxId = @id", new SqlParameter("@id", b.Item2))));

            // An unsigned GET that runs the distribution.
            var answer = client.GetAsync("api/InWareBoxDistribution").Result;

            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            // Only box 0 is handed over. Box 1 is bound for another warehouse, and box 2 belongs
            // to the customer whose service is not normal.
            Assert.Equal(new[] { 1, 0, 0 }, boxes.Select(b => Convert.ToInt32(Execute("SELECT COUNT(*) FROM logistics.TransnationalExpressOrderItems WHERE BoxId = @id", new SqlParameter("@id", b)))));
        }

        [Fact]
        public void The_e3_categories_in_use_come_in_code_order_named_in_the_language()
        {
            // Empties the table so only these three rows count.
            Execute("DELETE FROM dbo.E3Categories");
            Insert("dbo.E3Categories", ("ID", 1), ("E3CataCode", "B01"), ("E3CataCnName", "服装"), ("E3CataEnName", "Clothes"));
            Insert("dbo.E3Categories", ("ID", 2), ("E3CataCode", "A01"), ("E3CataCnName", "食品"), ("E3CataEnName", "Food"));
            // C01 is marked deleted and has no English name.
            Insert("dbo.E3Categories", ("ID", 3), ("E3CataCode", "C01"), ("E3CataCnName", "旧"), ("DeletionStateCode", 1));

            var categories = JObject.Parse(client.GetAsync("api/GetE3Catagories?language=EN").Result.Content.ReadAsStringAsync().Result)["E3Catagories"];

            // Ordered by code, A01 before B01, with the deleted C01 absent, named in English.
            Assert.Equal(new[] { "A01:Food", "B01:Clothes" }, categories.Select(c => c["E3CataCode"] + ":" + c["E3CataName"]));
            // Each category has a non-empty UniqueId; Insert gives a required uniqueidentifier
            // column a new Guid.
            Assert.All(categories, c => Assert.NotEqual(Guid.Empty, (Guid)c["UniqueId"]));
        }

        [Fact]
        public void Express_traces_come_from_the_document_the_type_names_newest_first()
        {
            string express = Unique("EX");
            Guid package = Guid.NewGuid(), delivery = Guid.NewGuid();
            // A package found by the express number.
            Insert("dbo.TransportPackages", ("UniqueId", package), ("ExpressNo", express), ("WarehouseId", 1));
            Insert("dbo.TransportPackageTraces", ("PackageId", package), ("OperationTime", new DateTime(2026, 1, 2)), ("TypeId", 3));
            Insert("dbo.BusinessExpresses", ("ExpressId", delivery), ("ExpressNo", express));
            // A delivery trace with status 5, a day newer than the package trace of type 3.
            Insert("dbo.ExpressOperationTraces", ("ExpressId", delivery), ("ExpressStatuId", 5), ("OperationOn", new DateTime(2026, 1, 3)));
            // ID 161 is fixed, so an earlier run's row is deleted first. This text trace is newer
            // again.
            Execute("DELETE FROM dbo.ExpressNoTraces WHERE ID = 161");
            Insert("dbo.ExpressNoTraces", ("ID", 161), ("ExpressNo", express), ("Traces", "At the post office"), ("SignInOn", new DateTime(2026, 1, 4)));
            string id = Guid.NewGuid().ToString();
            // The same pairs serve as signed fields and as query. With no session key, the request
            // goes out on the plain client.
            Func<string, JToken> traces = type => Get("api/ExpressTraces", null, new[] { ("App_Key", appKey), ("UniqueId", id), ("Language", "EN"), ("ExpressNo", express), ("Type", type) },
                ("App_Key", appKey), ("UniqueId", id), ("Language", "EN"), ("ExpressNo", express), ("Type", type))["Trace"];

            // Type 3 gives the delivery trace, then the package trace, newest first, each shown by
            // its status or type number.
            Assert.Equal(new[] { "5", "3" }, traces("3").Select(t => (string)t["TraceMessage"]));
            // Type 2 gives the package trace only.
            Assert.Equal(new[] { "3" }, traces("2").Select(t => (string)t["TraceMessage"]));
            // Type 0 gives the text trace.
            Assert.Equal(new[] { "At the post office" }, traces("0").Select(t => (string)t["TraceMessage"]));
        }

        /// <summary>A car record whose collect box holds a box of two transport packages; the car record's id.</summary>
        Guid AddCabinet(string cabinet)
        {
            Guid car = Guid.NewGuid(), check = Guid.NewGuid(), collect = Guid.NewGuid();
            string serial = Unique("BC");
            // The car record carries the cabinet number as AbroadOrderNo, which the declaration
            // copies as CabinetNo.
            Insert("dbo.StockOutCarRecords", ("RecordId", car), ("AbroadOrderNo", cabinet));
            // The link row's ID is given explicitly as the highest plus one, 1 on an empty table.
            // It ties the car record, in the column CardRecordId, to the check.
            Execute("INSERT INTO dbo.StockOutCheck2CarRecords (ID, CardRecordId, CheckUniqueId) VALUES ((SELECT ISNULL(MAX(ID), 0) + 1 FROM dbo.StockOutCheck2CarRecords), @car, @check)",
                new SqlParameter("@car", car), new SqlParameter("@check", check));
            // The collect box hangs under the check.
            Insert("dbo.StockOutCollectBoxes", ("UniqueId", collect), ("CheckUniqueId", check));
            // The box is inserted without a customer, and belongs to the collect box through
            // CollectUniqueId.
            Insert("logistics.StockOutBoxes", ("BoxSerialNo", serial), ("CollectUniqueId", collect));
            object box = Execute("SELECT BoxId FROM logistics.StockOutBoxes WHERE BoxSerialNo = @serial", new SqlParameter("@serial", serial));
            Insert("dbo.TransportPackages", ("ExpressNo", Unique("TC")), ("BoxId", box));
            // Two packages in the box: the expected count of traces in the declaration test.
            Insert("dbo.TransportPackages", ("ExpressNo", Unique("TC")), ("BoxId", box));
            return car;
        }

        [Fact]
        public void A_cabinets_declaration_is_written_for_a_known_car_record_only()
        {
            string cabinet = Unique("CAB");
            Guid car = AddCabinet(cabinet);

            // A declaration for the known car record.
            var made = Post("api/GenerateCabintCarInvoice", new { OutCarRecordId = car, AllAmount = 120.5m, AllNumber = 3, AllWeight = 8m, PickNo = "PK1" });
            // An unknown car record id.
            var unknown = Post("api/GenerateCabintCarInvoice", new { OutCarRecordId = Guid.NewGuid(), AllAmount = 1m, AllNumber = 1, AllWeight = 1m });

            // A null ErrCode means success.
            Assert.True(made["ErrCode"].Type == JTokenType.Null, made.ToString());
            // The row keeps the cabinet number, 120.5, 3 and the pick number. The float cast drops
            // trailing zeros.
            Assert.Equal(cabinet + ":120.5:3:PK1", Execute("SELECT CabinetNo + ':' + CAST(CAST(AllAmount AS float) AS nvarchar(20)) + ':' + CAST(AllNumber AS nvarchar(10)) + ':' + PickNo FROM dbo.CabinetDeclarations WHERE RecordId = @car", new SqlParameter("@car", car)));
            // The unknown car record gets a failure message.
            Assert.Equal("操作失败", (string)unknown["Message"]);
        }

        [Fact]
        public void Declaring_a_cabinet_gives_each_of_its_packages_one_declaration_trace()
        {
            Guid car = AddCabinet(Unique("CAB"));

            // Declared twice, so the count below also shows that repeating it adds no second
            // trace.
            Post("api/SyncDeclarationTime", new { Ids = new[] { car } });
            var again = Post("api/SyncDeclarationTime", new { Ids = new[] { car } });

            // The second call also succeeds.
            Assert.True(again["ErrCode"].Type == JTokenType.Null, again.ToString());
            // Type-20 traces of the car record's packages, joined through box, collect box and
            // check: 2, one per package.
            Assert.Equal("2", Execute("SELECT COUNT(*) FROM dbo.TransportPackageTraces t JOIN dbo.TransportPackages p ON p.UniqueId = t.PackageId JOIN logistics.StockOutBoxes b ON b.BoxId = p.BoxId "
                + "JOIN dbo.StockOutCollectBoxes c ON c.UniqueId = b.CollectUniqueId JOIN dbo.StockOutCheck2CarRecords k ON k.CheckUniqueId = c.CheckUniqueId WHERE k.CardRecordId = @car AND t.TypeId = 20",
                new SqlParameter("@car", car)).ToString());
        }

        [Fact]
        public void The_taobao_track_number_sync_marks_the_car_records_newest_sync_operation()
        {
            Guid car = AddCabinet(Unique("CAB"));
            // A sync operation (type 8) recorded by "staff".
            Insert("dbo.StockOutCarOperationRecords", ("RecordId", car), ("OperationTypeId", 8), ("ModifiedByName", "staff"));

            var synced = Post("api/SyncTbTrackNo", new { id = car.ToString() });

            Assert.True(synced["ErrCode"].Type == JTokenType.Null, synced.ToString());
            // The run rewrites the operation's ModifiedByName to "sysconsumer".
            Assert.Equal("sysconsumer", Execute("SELECT ModifiedByName FROM dbo.StockOutCarOperationRecords WHERE RecordId = @car", new SqlParameter("@car", car)));
        }

        [Fact]
        public void An_orders_rating_dimensions_are_read_through_the_programs_comment_model()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // Dimension 216 has a fixed id, so any earlier row is deleted first. It belongs to
            // source 5 and object type 4.
            Execute("DELETE FROM [dbo].[CommentDimensions] WHERE Id = 216");
            Insert("dbo.CommentDimensions", ("Id", 216), ("DimensionEnName", "Punctuality"), ("DimensionCnName", "准时"), ("Sort", 1), ("ObjectTypeId", 4), ("OrderSourceId", 5), ("MaxRating", 5));
            string order = Unique("CO");
            // A customer order of source 5, with status 190, owned by the signed-in customer.
            Insert("trade.CustomerOrders", ("OrderNo", order), ("CustomerId", customer), ("CustomerOrderSourceId", 5), ("Status", 190));

            // The dimensions of a source are kept in the cache once read; the test reads its own and leaves none behind.
            var cache = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            cache.Remove("DimensionKey:5");
            var dims = Send(new HttpRequestMessage(HttpMethod.Post, "api/GetOrderDimensions") { Content = new StringContent(new JObject { ["Language"] = "EN", ["OrderNo"] = order }.ToString(), Encoding.UTF8, "application/json") }, key);
            cache.Remove("DimensionKey:5");

            // The whole answer is the assertion's message when no Objects come back.
            Assert.True(dims["Objects"] != null, dims.ToString());
            // The dimension is named in English, as the request asked.
            Assert.Contains("Punctuality", dims["Objects"].Single()["SourceDimensions"].Select(d => (string)d["DimensionName"]));
        }

        /// <summary>A purchase order bought through the agent account (an open-platform account of the type), created on its platform through 044 as the ERP creates it.</summary>
        long AddPurchase(string purchase_no, byte account_type)
        {
            // An agent account named after the purchase number.
            Insert("trade.MallAgentAccounts", ("AccountName", purchase_no), ("MallId", 1));
            object account = Execute("SELECT AccountId FROM trade.MallAgentAccounts WHERE AccountName = @no", new SqlParameter("@no", purchase_no));
            // An open-platform account sharing the agent account's id, of the given type, with
            // AppKey "k" plus that id.
            Insert("dbo.AliAccounts", ("AccountId", account), ("MallId", 1), ("AppKey", "k" + account), ("AppSecret", "s"), ("Token", "t"), ("AccountTypeId", account_type));
            // The accounts are read afresh from the database.
            Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>().Remove("TaoAccounts");
            // Creates the purchase on the platform through the purchase service: two of 601 at 15,
            // planned 38. .Value throws if no platform id comes back.
            long platform = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ITaobaoPurchaseService>().CreatePurchaseOrder(Convert.ToInt64(account), new Mellatec.Api.TaoWorldDtos.CreatePurchaseOrderInput
            {
                OrderId = purchase_no, PlannedAmount = 38, Address = new Mellatec.Api.TaoWorldDtos.ReceiverAddressInput(),
                Lines = { new Mellatec.Api.TaoWorldDtos.OrderLineInput { ProductId = "601", SkuId = "1", Qty = 2, Price = 15, Title = "Dress" } }
            }).PurchaseOrderId.Value;
            // The platform's id is stored both as DORNEVELOrderNo and as OutTradeSN, and the order
            // is not yet synched.
            Insert("trade.PurchaseOrders", ("PurchaseOrderNo", purchase_no), ("DORNEVELOrderNo", platform.ToString()), ("OutTradeSN", platform.ToString()), ("MallAgentAccountsId", account), ("IsTaobaoSendingInfoSynched", false));
            return platform;
        }

        /// <summary>
        /// Reads "OutTradeSN:NeedPayment:Cn2CnFreightAmount", with float casts dropping trailing
        /// zeros.
        /// </summary>
        string Purchase(string purchase_no) => (string)Execute("SELECT OutTradeSN + ':' + CAST(CAST(NeedPayment AS float) AS nvarchar(20)) + ':' + CAST(CAST(Cn2CnFreightAmount AS float) AS nvarchar(20)) FROM trade.PurchaseOrders WHERE PurchaseOrderNo = @no",
            new SqlParameter("@no", purchase_no));

        [Fact]
        public void The_daji_callback_takes_the_trade_number_and_amounts_of_the_order_on_dorbetix()
        {
            string purchase = Unique("PD");
            // Account type 2.
            long platform = AddPurchase(purchase, 2);
            // A message of type 3 for this purchase, status "WAIT_BUYER_P".
            string message = new JObject { ["message_type"] = 3, ["data"] = new JObject { ["outer_purchase_id"] = purchase, ["purchase_id"] = platform, ["status"] = "WAIT_BUYER_P" } }.ToString();

            // The controller reads the form from System.Web's request, which the in-memory server does not fill.
            var request = new System.Web.HttpRequest("", "http://localhost/api/DAJImsgCallback", "");
            // Unprotect, found by reflection since it is not public, is invoked on the new
            // request's form collection before Add writes the message into it.
            request.Form.GetType().GetMethod("Unprotect", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(request.Form, null);
            request.Form.Add("message", message);
            // Set on the test thread for the call below. The posted form carries the same message.
            System.Web.HttpContext.Current = new System.Web.HttpContext(request, new System.Web.HttpResponse(TextWriter.Null));
            string answer;
            try
            {
                answer = client.PostAsync("api/DAJImsgCallback", new FormUrlEncodedContent(new Dictionary<string, string> { ["message"] = message })).Result.Content.ReadAsStringAsync().Result;
            }
            finally
            {
                // Cleared in finally so later code on this thread does not see the request.
                System.Web.HttpContext.Current = null;
            }

            // The route answers the JSON string "ok".
            Assert.Equal("\"ok\"", answer);
            // OutTradeSN becomes "TB" followed by the platform id plus one, with payment 38 and
            // freight 8.
            Assert.Equal("TB" + (platform + 1) + ":38:8", Purchase(purchase));
        }

        [Fact]
        public void The_dornevel_callback_takes_the_trade_number_and_amounts_of_the_order_on_taoworld()
        {
            string purchase = Unique("PT");
            // Account type 3.
            long platform = AddPurchase(purchase, 3);

            // A JSON body naming the purchase by its number and its platform id.
            var answer = client.PostAsync("api/DORNEVELMsgCallback", new StringContent(new JObject { ["Data"] = new JObject { ["OrderId"] = purchase, ["PurchaseOrderId"] = platform } }.ToString(), Encoding.UTF8, "application/json")).Result;

            // The route answers 200.
            Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
            // OutTradeSN becomes the purchase number itself, with payment 38 and freight 8.
            Assert.Equal(purchase + ":38:8", Purchase(purchase));
        }
    }
}
