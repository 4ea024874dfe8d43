/*
 * Drives the Orders API's express order endpoints through HTTP and checks the outcome both in the
 * JSON replies and directly in the database. Each test first signs in one or more fresh customers
 * with Customer, which moves them onto the test's site with USD and the pay password "pay-1".
 * Orders are then created through the API or seeded with raw SQL through Scalar. Helpers such as
 * Priced and CollectedCodOrder move an order into a payable or collected state by writing its row
 * directly. Requests are signed either in the body (Signed, used by Post) or in the query string
 * (Get), and the two paths sign different sets of fields.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using Mellatec.Api.Request.Express;
using Mellatec.Portal.ApiClient.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API's express orders (025's ExpressManage and ExpresseCodManage) through its in-memory server on the
    /// SQL Server stand-in: a signed-in customer creates, pays, lists and views them.
    /// </summary>
    [Collection("SqlServer")]
    public class Part026ExpressOrdersTests : SignedApiTests
    {
        /// <summary>
        /// The same secret is passed to the base constructor and used by Signed, so the signs
        /// computed here are built with the key the base sets up for this app.
        /// </summary>
        const string Secret = "express-secret";

        /// <summary>
        /// The passport model is configured before the registers run. Every test in the class
        /// relies on these services, because payment, settlement and warehouse lookup reach them.
        /// </summary>
        public Part026ExpressOrdersTests(SqlServerFixture sql)
            : base(sql, typeof(PelbeRex.OrdersApi.Server.WebApiConfig).Assembly, PelbeRex.OrdersApi.Server.WebApiConfig.Register, "express", Secret, "ex")
        {
            // The customer's address template names its warehouse from the passport model.
            SqlServerFixture.Configure("PassportEntities", sql.Entity("PassportModel"));
            // The services the payments reach, as the program's start registers them.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// Opens a fresh connection for each call and returns the first column of the first row.
        /// INSERT and UPDATE statements also go through here; their result is simply ignored.
        /// </summary>
        object Scalar(string text, params SqlParameter[] parameters)
        {
            using (var connection = sql.Open())
            using (var command = new SqlCommand(text, connection))
            {
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }

        /// <summary>A customer of the test's site (its native warehouse 1) signed in there, paying in USD with the pay password "pay-1"; its id.</summary>
        long Customer(string session_key)
        {
            long id = SignIn(session_key);
            // Ties the customer to the site that owns the test's app key and sets the currency to
            // USD. The balance rows added later are in USD, so payments draw from the same
            // currency.
            Scalar("UPDATE CRM.Customers SET FrontWebsiteId = (SELECT WebsiteId FROM SSO.FrontWebsites WHERE AppKey = @key), DefaultCurrencyCode = 'USD' WHERE CustomerId = @id",
                new SqlParameter("@key", appKey), new SqlParameter("@id", id));
            // Sets the login account's Password to "pay-1", which every pay request in these tests
            // sends as its pay password.
            Scalar("UPDATE [user].MemberLoginAccounts SET Password = 'pay-1', WebsiteId = (SELECT WebsiteId FROM SSO.FrontWebsites WHERE AppKey = @key) WHERE CustomerId = @id",
                new SqlParameter("@key", appKey), new SqlParameter("@id", id));
            return id;
        }

        /// <summary>
        /// Fills the request's App_Key and then its Sign by reflection. App_Key must be set first
        /// so that the sign covers it. The ?. calls skip either step for a request type that has no
        /// such property.
        /// </summary>
        T Signed<T>(T request)
        {
            typeof(T).GetProperty("App_Key")?.SetValue(request, appKey);
            typeof(T).GetProperty("Sign")?.SetValue(request, SignUtils<T>.GetSign(request, Secret));
            return request;
        }

        /// <summary>
        /// The body is the signed request serialised as JSON. A null session_key is passed for the
        /// server-to-server routes, where the customer is named in the body instead.
        /// </summary>
        JObject Post<T>(string route, T request, string session_key)
        {
            return Send(new HttpRequestMessage(HttpMethod.Post, route) { Content = new StringContent(JsonConvert.SerializeObject(Signed(request)), Encoding.UTF8, "application/json") }, session_key);
        }

        /// <summary>
        /// Each call seeds exactly one unused number for warehouse 1, so every created order
        /// consumes its own fresh number. The 12 hex characters from a new Guid keep numbers unique
        /// across runs.
        /// </summary>
        JObject CreateTwoPackageOrder(string session_key)
        {
            // The site's native warehouse (1) hands out the order's number.
            Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, 1, 0)", new SqlParameter("@no", "E" + Guid.NewGuid().ToString("N").Substring(0, 12)));
            return Post("api/CreateExpressOrder", new CreateExpressOrderRequest
            {
                Language = "EN", PackageSourceId = 1, SourceId = 2, ExpressModeId = 1, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1,
                SendName = "Sender", SendMobile = "010000001", SendAddress = "Street 1", ReceiverName = "Receiver", ReceiverMobile = "010000002",
                ReceiverAddress = "Street 2", Weight = 3.5m, PackageCount = 2, GoodsName = "Books"
            }, session_key);
        }

        [Fact]
        public void An_express_order_with_two_packages_gets_a_number_for_each_package()
        {
            string key = "excreate" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);

            var created = CreateTwoPackageOrder(key);

            string expressNo = (string)created["ExpressNo"];
            Assert.False(string.IsNullOrEmpty(expressNo), created.ToString());
            var expressId = new Guid((string)created["ExpressId"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var express = db.BusinessExpresses.Single(e => e.ExpressId == expressId);
                Assert.Equal(customerId, express.CustomerId);
                // Status 1 is the state a freshly created order is stored in.
                Assert.Equal((byte)1, express.ExpressStatuId);
                // With PackageCount 2, the split numbers are the order number with suffixes -1 and
                // -2, ordered by Sort. For example, E0123456789ab yields E0123456789ab-1 and
                // E0123456789ab-2.
                Assert.Equal(new[] { expressNo + "-1", expressNo + "-2" }, db.BusinessExpressSplitNoes.Where(s => s.ExpressId == expressId).OrderBy(s => s.Sort).Select(s => s.SplitNo).ToArray());
                Assert.Equal("Receiver", db.Express2ContactInfoes.Single(c => c.ExpressId == expressId).ReceiverName);
            }
        }

        /// <summary>The warehouse priced the order (its freight) and set it waiting for payment (3); the customer holds the balance in USD.</summary>
        void Priced(Guid express_id, decimal freight, long customer_id, decimal balance)
        {
            // Writes status and freight with raw SQL rather than through the API, so no other
            // state the API might touch changes.
            Scalar("UPDATE dbo.BusinessExpresses SET ExpressStatuId = 3, FreightAmount = @freight WHERE ExpressId = @id", new SqlParameter("@freight", freight), new SqlParameter("@id", express_id));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Adds an income row equal to balance with Pay 0. Calling it twice for the same
                // customer adds a second income row; it does not replace the first.
                db.BalanceDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BalanceDetail>(b => { b.CustomerId = customer_id; b.Income = balance; b.Pay = 0; b.CurrencyCode = "USD"; b.SerialNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }));
                db.SaveChanges();
            }
        }

        [Fact]
        public void Paying_an_express_order_debits_a_balance_that_covers_it_and_refuses_one_that_does_not()
        {
            // Two customers keep the passing and failing payments on separate balances, so each
            // sum of Pay below belongs to one case only.
            string rich = "expayok" + Guid.NewGuid().ToString("N"), poor = "expayno" + Guid.NewGuid().ToString("N");
            long richId = Customer(rich), poorId = Customer(poor);
            var paid = CreateTwoPackageOrder(rich);
            var unpaid = CreateTwoPackageOrder(poor);
            // Freight 7.5 against income 20 covers the order. The second customer's 5 falls short
            // by 2.5.
            Priced(new Guid((string)paid["ExpressId"]), 7.5m, richId, 20m);
            Priced(new Guid((string)unpaid["ExpressId"]), 7.5m, poorId, 5m);

            // Both requests send the password set by Customer, so only the balance differs between
            // the two cases.
            var ok = Post("api/ExpressPay", new ExpressPayRequest { Language = "EN", ExpressNo = (string)paid["ExpressNo"], pwd = "pay-1" }, rich);
            var refused = Post("api/ExpressPay", new ExpressPayRequest { Language = "EN", ExpressNo = (string)unpaid["ExpressNo"], pwd = "pay-1" }, poor);

            Assert.True((string)paid["ExpressNo"] == (string)ok["ExpressNo"], ok.ToString());
            // The short balance comes back with this error code and no ExpressNo.
            Assert.Equal("300.26.3", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The successful payment writes one Pay row of 7.5. The refused one writes
                // nothing, so that customer's Pay sums to 0.
                Assert.Equal(7.5m, db.BalanceDetails.Where(b => b.CustomerId == richId).Sum(b => b.Pay));
                Assert.Equal(0m, db.BalanceDetails.Where(b => b.CustomerId == poorId).Sum(b => b.Pay));
                var paidId = new Guid((string)paid["ExpressId"]);
                // PayOn is set only on the paid order; the refused order keeps it null.
                Assert.NotNull(db.BusinessExpresses.Single(e => e.ExpressId == paidId).PayOn);
                Assert.Equal(7.5m, db.ExpressPaymentRecords.Single(r => r.ExpressId == paidId).Amount);
                var unpaidId = new Guid((string)unpaid["ExpressId"]);
                Assert.Null(db.BusinessExpresses.Single(e => e.ExpressId == unpaidId).PayOn);
            }

            // A batch paid from the balance books the package's fee rows against the debit (in the background).
            var batch = CreateTwoPackageOrder(rich);
            // This third order belongs to the rich customer. Priced adds another 20 of income, so
            // the customer holds 40 in income in total.
            var batchId = new Guid((string)batch["ExpressId"]);
            Priced(batchId, 7.5m, richId, 20m);
            var fee = Guid.NewGuid();
            // Seeds a fee row for the batch's order. Its ID is the FeeId the background booking is
            // expected to write into BalanceItemDetails.
            Scalar("INSERT INTO dbo.PackageItem2FinanceDetails (ID, BusinessTypeId, ExpressNo, FeeItem, PackageId, Credit, CurrencyCode) VALUES (@id, 1, @no, 9, @package, 7.5, 'USD')",
                new SqlParameter("@id", fee), new SqlParameter("@no", (string)batch["ExpressNo"]), new SqlParameter("@package", batchId));
            // AllAmount equals the single item's Amount of 7.5.
            var batchPaid = Post("api/BatchExpressPay", new BatchExpressPayRequest { Language = "EN", Pwd = "pay-1", AllAmount = 7.5m,
                Items = new System.Collections.Generic.List<BatchExpressPayRequest.BatchExpressPayItem> { new BatchExpressPayRequest.BatchExpressPayItem { ExpressNo = (string)batch["ExpressNo"], Amount = 7.5m } } }, rich);
            Assert.True(batchPaid["ErrCode"].Type == JTokenType.Null, batchPaid.ToString());
            bool booked = false;
            // The booking runs in the background, so the test polls up to 50 times. Each pass that
            // has not yet found the row sleeps 200 ms, giving a wait of about 10 seconds at most.
            for (int i = 0; i < 50 && !booked; i++, System.Threading.Thread.Sleep(200))
                booked = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM dbo.BalanceItemDetails WHERE FeeId = @fee", new SqlParameter("@fee", fee))) == 1;
            Assert.True(booked);
            // The package is paid, so a second batch is refused and the balance is debited once.
            var again = Post("api/BatchExpressPay", new BatchExpressPayRequest { Language = "EN", Pwd = "pay-1", AllAmount = 7.5m,
                Items = new System.Collections.Generic.List<BatchExpressPayRequest.BatchExpressPayItem> { new BatchExpressPayRequest.BatchExpressPayItem { ExpressNo = (string)batch["ExpressNo"], Amount = 7.5m } } }, rich);
            // The order is already paid, so the repeated batch is refused with this code before
            // any debit.
            Assert.Equal("603", (string)again["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.NotNull(db.BusinessExpresses.Single(e => e.ExpressId == batchId).PayOn);
                // The total Pay is 15: 7.5 from the single payment plus 7.5 from the first batch,
                // and nothing from the refused repeat.
                Assert.Equal(15m, db.BalanceDetails.Where(b => b.CustomerId == richId).Sum(b => b.Pay));
            }
        }

        [Fact]
        public void A_batch_of_a_balance_paid_package_and_a_template_paid_one_debits_the_balance_for_the_first()
        {
            string key = "exmixed" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            var deposit = CreateTwoPackageOrder(key);
            var template = CreateTwoPackageOrder(key);
            var depositId = new Guid((string)deposit["ExpressId"]);
            Priced(depositId, 7.5m, customerId, 20m);
            var fee = Guid.NewGuid();
            // The fee row ties the first order to a fee ID. The payment record's item must later
            // point back to this ID.
            Scalar("INSERT INTO dbo.PackageItem2FinanceDetails (ID, BusinessTypeId, ExpressNo, FeeItem, PackageId, Credit, CurrencyCode) VALUES (@id, 1, @no, 2, @package, 7.5, 'USD')",
                new SqlParameter("@id", fee), new SqlParameter("@no", (string)deposit["ExpressNo"]), new SqlParameter("@package", depositId));
            // The second package, priced 4, goes to an address (and phone) whose template pays it.
            string address = "Template " + Guid.NewGuid().ToString("N");
            // The second order is not passed through Priced, so no income is added for it. It is
            // set to status 3 with freight 4 and given the unique address and the phone that the
            // template row matches.
            Scalar("UPDATE dbo.BusinessExpresses SET ExpressStatuId = 3, FreightAmount = 4, ReceiveAddress = @address, ReceiveTel = '010000002' WHERE ExpressId = @id", new SqlParameter("@address", address), new SqlParameter("@id", new Guid((string)template["ExpressId"])));
            // The template's UniqueId is a random 64-bit value. Masking it with long.MaxValue
            // clears the sign bit, so the id is never negative.
            Scalar("INSERT INTO dbo.PackageTempExpressOrders (UniqueId, Address, CurrencyCode, TemplateFeeId) VALUES (@id, @address, 'USD', 5)",
                new SqlParameter("@id", BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue), new SqlParameter("@address", address));

            // AllAmount 11.5 is 7.5 plus 4, the sum of both items.
            var paid = Post("api/BatchExpressPay", new BatchExpressPayRequest { Language = "EN", Pwd = "pay-1", AllAmount = 11.5m,
                Items = new System.Collections.Generic.List<BatchExpressPayRequest.BatchExpressPayItem> {
                    new BatchExpressPayRequest.BatchExpressPayItem { ExpressNo = (string)deposit["ExpressNo"], Amount = 7.5m },
                    new BatchExpressPayRequest.BatchExpressPayItem { ExpressNo = (string)template["ExpressNo"], Amount = 4m } } }, key);

            Assert.True(paid["ErrCode"].Type == JTokenType.Null, paid.ToString());
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.NotNull(db.BusinessExpresses.Single(e => e.ExpressId == depositId).PayOn);
                // Only 7.5 is debited although the batch totals 11.5. The 4 for the template order
                // does not come from the balance.
                Assert.Equal(7.5m, db.BalanceDetails.Where(b => b.CustomerId == customerId).Sum(b => b.Pay));
                // The balance payment is tied to the package's fee row.
                var record = db.ExpressPaymentRecords.Single(r => r.ExpressId == depositId).UniqueId;
                // The payment record for the balance-paid order has exactly one item, and its
                // FeeId is the seeded fee row's ID.
                Assert.Equal(fee, db.ExpressPaymentRecord2Items.Single(i => i.PaymentRecordId == record).FeeId);
            }
        }

        /// <summary>A signed GET; the express routes' requests carry a UniqueId too (empty here), the COD and template routes' none.</summary>
        JObject Get(string route, string session_key, params (string Name, string Value)[] values)
        {
            // Routes containing "Cod" or "Template" do not carry UniqueId, so only the other
            // routes add it to both the sign and the query.
            bool unique = !route.Contains("Cod") && !route.Contains("Template");
            // Web API binds an empty value as null, which the sign leaves out.
            var all = values.Where(v => v.Value != "").Concat(new[] { ("App_Key", appKey), ("Language", "EN") })
                .Concat(unique ? new[] { ("UniqueId", Guid.Empty.ToString()) } : new (string, string)[0]).ToArray();
            // The query string keeps the empty values. The signed set above leaves them out,
            // matching how they are bound on the server.
            string query = string.Join("&", values.Select(v => v.Name + "=" + Uri.EscapeDataString(v.Value)));
            // The sign is taken over the same named values the URL carries, except the empty ones.
            // For instance, express_no= appears in the URL but not in the signed set.
            return Send(new HttpRequestMessage(HttpMethod.Get, route + "?app_key=" + appKey + "&language=EN" + (unique ? "&uniqueid=" + Guid.Empty : "") + "&" + query + "&sign=" + Sign(all)), session_key);
        }

        [Fact]
        public void The_express_list_holds_the_customers_orders_and_the_detail_their_packages()
        {
            string key = "exlist" + Guid.NewGuid().ToString("N"), other = "exother" + Guid.NewGuid().ToString("N");
            Customer(key);
            Customer(other);
            var mine = CreateTwoPackageOrder(key);
            CreateTwoPackageOrder(other);

            // Empty filters for number and dates are sent as empty query values, so they are left
            // out of the sign by Get.
            var list = Get("api/ExpressPackageList", key, ("page_size", "10"), ("page_index", "1"), ("type_id", "1"), ("express_no", ""), ("start_date", ""), ("end_date", ""));
            var detail = Get("api/ExpressPackageDetail", key, ("ExpressId", (string)mine["ExpressId"]));

            // Exactly one record is expected. The other customer's order must not be counted.
            Assert.True((int?)list["TotalRecordsCount"] == 1, list.ToString());
            var row = list["ExpressPackageList"].Single();
            Assert.Equal((string)mine["ExpressNo"], (string)row["ExpressNo"]);
            Assert.Equal("Receiver", (string)row["Receiver"]);
            Assert.True((string)detail["ExpressNo"] == (string)mine["ExpressNo"], detail.ToString());
            // The detail's PackageCount and GoodsName come from CreateTwoPackageOrder's request (2
            // and "Books").
            Assert.Equal(2, (int)detail["PackageCount"]);
            Assert.Equal("Books", (string)detail["GoodsName"]);
        }

        JObject DealExpressFee(JObject created, long customer_id, decimal amount)
        {
            // Sent without a session: the customer, order number and amounts are in the body.
            // amounrmb is amount times the rate 7, so 7.5 becomes 52.5.
            return Post("api/DealPaymentExpressFee", new AutoPaymentExpressFeeRequest
            {
                Language = "EN", customer_id = customer_id, customer_name = "ex", uniqueid = new Guid((string)created["ExpressId"]), order_no = (string)created["ExpressNo"],
                amount = amount, amounrmb = amount * 7, rate = 7, currency = "USD", web_site_id = 1
            }, null);
        }

        [Fact]
        public void The_automatic_express_payment_debits_the_balance_once_and_refuses_a_short_one()
        {
            string rich = "exautook" + Guid.NewGuid().ToString("N"), poor = "exautono" + Guid.NewGuid().ToString("N");
            long richId = Customer(rich), poorId = Customer(poor);
            var paid = CreateTwoPackageOrder(rich);
            var unpaid = CreateTwoPackageOrder(poor);
            Priced(new Guid((string)paid["ExpressId"]), 7.5m, richId, 20m);
            Priced(new Guid((string)unpaid["ExpressId"]), 7.5m, poorId, 5m);

            // The same order is settled twice in a row to check that the second call does not
            // debit again.
            var ok = DealExpressFee(paid, richId, 7.5m);
            var again = DealExpressFee(paid, richId, 7.5m);
            var short_ = DealExpressFee(unpaid, poorId, 7.5m);

            // The first call succeeds with code 200. Both the repeat and the short balance are
            // refused with codes under 100.214.
            Assert.True((string)ok["ErrCode"] == "200", ok.ToString());
            Assert.True(((string)again["ErrCode"]).StartsWith("100.214."), again.ToString());
            Assert.StartsWith("100.214.", (string)short_["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // One debit of 7.5 for the rich customer in spite of two calls, and none for the
                // poor one.
                Assert.Equal(7.5m, db.BalanceDetails.Where(b => b.CustomerId == richId).Sum(b => b.Pay));
                Assert.Equal(0m, db.BalanceDetails.Where(b => b.CustomerId == poorId).Sum(b => b.Pay));
                var paidId = new Guid((string)paid["ExpressId"]);
                // A single payment record for the paid order confirms that the repeat left no
                // trace.
                Assert.Single(db.ExpressPaymentRecords.Where(r => r.ExpressId == paidId));
            }
        }

        [Fact]
        public void A_reviewed_order_between_two_warehouses_is_quoted_by_its_lines_freight_and_waits_for_payment()
        {
            string key = "exquote" + Guid.NewGuid().ToString("N");
            Customer(key);
            int from, to;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Two new warehouses give a transport line between them that no other test uses.
                var a = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => { w.WareHouseName = "A"; w.CityName = "Phnom Penh"; });
                var b = SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => { w.WareHouseName = "B"; w.CityName = "Siem Reap"; });
                db.Warehouses.AddObject(a);
                db.Warehouses.AddObject(b);
                db.SaveChanges();
                from = a.WarehouseId;
                to = b.WarehouseId;
            }
            // The line from A to B must exist for orders between these two warehouses.
            Scalar("INSERT INTO dbo.ExpressTransportLines (FromWarehouseId, ToWarehouseId) VALUES (@from, @to)", new SqlParameter("@from", from), new SqlParameter("@to", to));
            // Two bands for freight type 1: weights 0 to 5 cost 4, and 5 to 30 cost 9. The test's
            // weight 3.5 falls in the first band, and 50 falls in neither.
            Scalar("INSERT INTO dbo.ExpressFreightQuotes (FromWarehouseId, ToWarehouseId, FreightTypeId, MinWeight, MaxWeight, Freight) VALUES (@from, @to, 1, 0, 5, 4), (@from, @to, 1, 5, 30, 9)",
                new SqlParameter("@from", from), new SqlParameter("@to", to));
            // Two numbers for warehouse from, one for each order created below.
            Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no1, @from, 0), (@no2, @from, 0)", new SqlParameter("@no1", "Q" + Guid.NewGuid().ToString("N").Substring(0, 12)),
                new SqlParameter("@no2", "Q" + Guid.NewGuid().ToString("N").Substring(0, 12)), new SqlParameter("@from", from));
            // ToArray runs the lambda once, right here. Without it the lazy Select would post new
            // orders every time orders is enumerated or indexed below.
            var orders = new[] { 3.5m, 50m }.Select(weight =>
            {
                var created = Post("api/CreateExpressOrderByNew", new CreateExpressOrderByNewRequest
                {
                    Language = "EN", SourceId = 1, ExpressModeId = 1, WarehouseId = from, TargetWarehouseId = to, SendName = "Sender", SendMobile = "010000001",
                    ReceiverName = "Receiver", ReceiverMobile = "010000002", ReceiverAddress = "Street 2", FreightTypeId = 1, ExpressTypeId = 1, PayTypeId = 1
                }, key);
                Assert.True(created["ExpressId"] != null, created.ToString());
                var id = new Guid((string)created["ExpressId"]);
                // The warehouse weighed the parcel at its review.
                Scalar("UPDATE dbo.BusinessExpresses SET Weight = @weight WHERE ExpressId = @id", new SqlParameter("@weight", weight), new SqlParameter("@id", id));
                return id;
            }).ToArray();

            // Posted without a session. The ids are the two orders in creation order: 3.5 first,
            // 50 second.
            var quoted = Post("api/ExpressQuotations", new ExpressQuotationsRequest { ExpressIds = orders.ToList() }, null);

            // One order could not be priced, so the reply is code 403. Its message names the 50 kg
            // order's id and not the 3.5 kg one's.
            Assert.Equal("403", (string)quoted["ErrCode"]);
            Assert.Contains(orders[1].ToString(), (string)quoted["ErrMsg"]);
            Assert.False(((string)quoted["ErrMsg"]).Contains(orders[0].ToString()), (string)quoted["ErrMsg"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Guid pricedId = orders[0], unpricedId = orders[1];
                var priced = db.BusinessExpresses.Single(e => e.ExpressId == pricedId);
                // Weight 3.5 falls in the 0 to 5 band, so the freight is 4 and the order moves to
                // status 3.
                Assert.Equal(4m, priced.FreightAmount);
                Assert.Equal((byte)3, priced.ExpressStatuId);
                // The 50 kg order got no freight, so FreightAmount stays null.
                Assert.Null(db.BusinessExpresses.Single(e => e.ExpressId == unpricedId).FreightAmount);
            }
        }

        [Fact]
        public void Updating_an_order_awaiting_pickup_changes_its_receiver_and_packages()
        {
            string key = "exupdate" + Guid.NewGuid().ToString("N");
            Customer(key);
            var created = CreateTwoPackageOrder(key);
            var id = new Guid((string)created["ExpressId"]);

            // The update keeps the order's number but replaces receiver, weight and package count.
            // The order is still in the state it was created in.
            var updated = Post("api/UpdateExpressOrder", new UpdateExpressOrderRequest
            {
                Language = "EN", ExpressId = id.ToString(), ExpressModeId = 1, ExpressTypeId = 1, PayTypeId = 1, SendName = "Sender", SendMobile = "010000001",
                ReceiverName = "Receiver B", ReceiverMobile = "010000003", ReceiverAddress = "Street 3", Weight = 4.5m, PackageCount = 3, GoodsName = "Books"
            }, key);

            Assert.True((string)updated["ExpressNo"] == (string)created["ExpressNo"], updated.ToString());
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal("Receiver B", db.Express2ContactInfoes.Single(c => c.ExpressId == id).ReceiverName);
                // PackageCount went from 2 to 3, so three split numbers now exist for the order.
                Assert.Equal(3, db.BusinessExpressSplitNoes.Count(n => n.ExpressId == id));
                Assert.Equal(4.5m, db.BusinessExpresses.Single(e => e.ExpressId == id).Weight);
            }
        }

        [Fact]
        public void A_batch_of_express_orders_makes_one_order_each()
        {
            string key = "exbatch" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            foreach (var no in new[] { "B1", "B2" })
            {
                Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, 1, 0)", new SqlParameter("@no", no + Guid.NewGuid().ToString("N").Substring(0, 12)));
            }
            // Builds a create request that differs only by receiver name, so the two batch items
            // are otherwise identical.
            Func<string, CreateExpressOrderRequest> item = receiver => new CreateExpressOrderRequest
            {
                Language = "EN", PackageSourceId = 1, SourceId = 2, ExpressModeId = 1, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1,
                SendName = "Sender", SendMobile = "010000001", ReceiverName = receiver, ReceiverMobile = "010000002", ReceiverAddress = "Street 2"
            };

            // The batch reply lists one item per created order in Items.
            var batch = Post("api/BatchCreateExpressOrder", new BatchCreateExpressOrderRequest { Language = "EN", Items = new[] { item("R1"), item("R2") }.ToList() }, key);

            Assert.True(batch["Items"] != null && batch["Items"].Count() == 2, batch.ToString());
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var ids = batch["Items"].Select(o => new Guid((string)o["ExpressId"])).ToList();
                // Both created ids must exist and belong to the signed-in customer.
                Assert.Equal(2, db.BusinessExpresses.Count(e => e.CustomerId == customerId && ids.Contains(e.ExpressId)));
            }
        }

        [Fact]
        public void The_traces_and_fee_items_of_an_order_show_its_creation_packages_and_freight()
        {
            string key = "extrace" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            var created = CreateTwoPackageOrder(key);
            Priced(new Guid((string)created["ExpressId"]), 6m, customerId, 0m);
            // The fee items are in the customer's currency at the site's rate from RMB.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Looks up the currency by code or builds a new one. A built one is Detached until
                // added below, which is how the next two lines tell the two cases apart.
                Func<string, Mellatec.Data.SqlClient.Currency> currency = code => db.Currencies.FirstOrDefault(c => c.Code == code) ?? SqlServerFixture.New<Mellatec.Data.SqlClient.Currency>(c => c.Code = code);
                var rmb = currency("RMB");
                var usd = currency("USD");
                if (rmb.EntityState == System.Data.Entity.EntityState.Detached) db.Currencies.AddObject(rmb);
                if (usd.EntityState == System.Data.Entity.EntityState.Detached) db.Currencies.AddObject(usd);
                db.SaveChanges();
                // The rate master is added only if no matching one exists yet, so repeated runs on
                // the same database do not duplicate it.
                if (!db.ExchangeRateMasters.Any(m => m.ExchangeRateLevelId == 2 && m.ExchangeDirectonId == 1 && m.BaCurrencyId == rmb.CurrencyId && m.ToCurrencyId == usd.CurrencyId))
                {
                    var master = SqlServerFixture.New<Mellatec.Data.SqlClient.ExchangeRateMaster>(m => { m.ExchangeRateLevelId = 2; m.ExchangeDirectonId = 1; m.BaCurrencyId = rmb.CurrencyId; m.ToCurrencyId = usd.CurrencyId; });
                    // The detail holds the rate 0.14 from RMB to USD, dated today.
                    master.ExchangeRateDetails.Add(new Mellatec.Data.SqlClient.ExchangeRateDetail { ID = 26, Rate = 0.14m, CreatedOn = DateTime.Today });
                    db.ExchangeRateMasters.AddObject(master);
                    db.SaveChanges();
                }
            }

            // The trace and fee requests are GETs, so they are signed through Get with a UniqueId
            // added.
            var trace = Get("api/GetExpressPackageTrace", key, ("ExpressNo", (string)created["ExpressNo"]));
            var fees = Get("api/ExpressPay", key, ("ExpressNo", (string)created["ExpressNo"]));

            Assert.True(trace["TraceList"] != null, trace.ToString());
            // Only one trace entry is listed, with status 1 from creation. The status 3 written by
            // Priced's raw UPDATE does not appear in the trace.
            Assert.Equal(new[] { 1 }, trace["TraceList"].Select(t => (int)t["ExpressStatuId"]).ToArray());
            Assert.Equal(2, trace["ExpressSplits"].Count());
            Assert.True(fees["BoxDetailList"] != null, fees.ToString());
            // The box fee amounts add up to the freight of 6 written by Priced.
            Assert.Equal(6m, fees["BoxDetailList"].Sum(f => (decimal)f["Amount"]));
        }

        [Fact]
        public void The_automatic_transfer_payment_debits_the_packages_owner_and_refuses_another_customer()
        {
            string owner = "extransfer" + Guid.NewGuid().ToString("N"), other = "extrother" + Guid.NewGuid().ToString("N");
            long ownerId = Customer(owner), otherId = Customer(other);
            Guid packageId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                foreach (var id in new[] { ownerId, otherId })
                {
                    db.BalanceDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BalanceDetail>(b => { b.CustomerId = id; b.Income = 10; b.Pay = 0; b.CurrencyCode = "USD"; b.SerialNo = "T" + Guid.NewGuid().ToString("N").Substring(0, 12); }));
                }
                // The package is owned by the first customer. Its number is unique per run by the
                // random 10 hex characters.
                var package = SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p => { p.CustomerId = ownerId; p.ExpressNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10); p.DeliveryTypeId = 1; p.TransportPackageTypeId = 1; p.SourceTypeId = 1; p.TransportPackageStatuId = 1; });
                db.TransportPackages.AddObject(package);
                db.SaveChanges();
                packageId = package.UniqueId;
            }
            // The same request is sent for either customer. amounrmb 17.5 is amount 2.5 times the
            // rate 7.
            Func<long, JObject> pay = customer => Post("api/DealPaymentTransferFee", new Mellatec.Api.Request.Pay.AutoPaymentTransferFeeRequest
            {
                Language = "EN", customer_id = customer, package_id = packageId, amount = 2.5m, amounrmb = 17.5m, rate = 7, currency = "USD", web_site_id = 1
            }, null);

            // The owner is charged first. The other customer's attempt for the same package
            // follows.
            var ok = pay(ownerId);
            var refused = pay(otherId);

            Assert.True((string)ok["ErrCode"] == "200", ok.ToString());
            // Charging a customer who does not own the package is refused with a code under
            // 100.215.
            Assert.StartsWith("100.215.", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The owner's total Pay is the 2.5 charged. The other customer's remains 0.
                Assert.Equal(2.5m, db.BalanceDetails.Where(b => b.CustomerId == ownerId).Sum(b => b.Pay));
                Assert.Equal(0m, db.BalanceDetails.Where(b => b.CustomerId == otherId).Sum(b => b.Pay));
            }
        }

        [Fact]
        public void A_vehicles_order_is_picked_up_at_the_door_and_its_sender_kept_as_the_customers_template()
        {
            string key = "exvehicle" + Guid.NewGuid().ToString("N");
            Customer(key);
            Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, 1, 0)", new SqlParameter("@no", "V" + Guid.NewGuid().ToString("N").Substring(0, 12)));

            // The vehicle order is posted with PackageSourceId left unset. The reply reports 5,
            // and that is the SourceId used to read the template.
            var created = Post("api/CreateVehicleCarExpress", new CreateExpressOrderRequest
            {
                Language = "EN", SourceId = 2, ExpressModeId = 1, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1, SendName = "Mover", SendMobile = "010000001",
                SendAddress = "Depot 1", ReceiverName = "Receiver", ReceiverMobile = "010000002", ReceiverAddress = "Street 2", VehicleModelName = "Truck", IsSettingDefaultTemplate = true
            }, key);
            var template = Get("api/GetCustomerAddressTemplate", key, ("SourceId", "5"));
            // This request carries only a sender name and receiver mobile, so it must fail
            // validation.
            var refused = Post("api/CreateVehicleCarExpress", new CreateExpressOrderRequest { Language = "EN", SendName = "Mover", ReceiverMobile = "010000002" }, key);

            // The reply reports pick method 2 for a vehicle order.
            Assert.True((int?)created["PickMethondId"] == 2, created.ToString());
            Assert.Equal(5, (int)created["PackageSourceId"]);
            var id = new Guid((string)created["ExpressId"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var extend = db.BusinessExpressExtends.Single(x => x.ExpressId == id);
                // The request's VehicleModelName ends up in the extension row's LicensePlate, and
                // IsDeliverGoods is set.
                Assert.Equal("Truck", extend.LicensePlate);
                Assert.True(extend.IsDeliverGoods);
            }
            Assert.True((string)template["UserName"] == "Mover", template.ToString());
            Assert.Equal("Depot 1", (string)template["Address"]);
            // No sender's mobile: the refusal's code reaches the caller.
            Assert.True((string)refused["ErrCode"] == "100.255.212", refused.ToString());
        }

        [Fact]
        public void A_sellers_express_to_a_receiver_inside_the_china_zone_is_a_taobao_order_and_elsewhere_an_e_commerce_one()
        {
            string key = "exseller" + Guid.NewGuid().ToString("N");
            Customer(key);
            // The site's id is needed to add passport warehouses to the same site.
            int website = Convert.ToInt32(Scalar("SELECT WebsiteId FROM SSO.FrontWebsites WHERE AppKey = @key", new SqlParameter("@key", appKey)));
            // The site's warehouses by position (a city's 1 and a shipping zone's 2), and a China zone fence around 11.56, 104.93.
            using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                // Passport warehouse ids are assigned explicitly, so new ids continue from the
                // current maximum, or from 1 on an empty table.
                int next = (passport.Warehouses.Max(w => (int?)w.WarehouseId) ?? 0) + 1;
                foreach (var (type, lat, lng) in new[] { ((byte)1, "11.55", "104.92"), ((byte)2, "11.56", "104.93") })
                {
                    passport.Warehouses.AddObject(SqlServerFixture.New<Mellatec.Data.Passport.SqlClient.Warehouse>(w => { w.WarehouseId = next++; w.WebsiteId = website; w.WarehouseTypeId = type; w.LatSize = lat; w.LngSize = lng; }));
                }
                passport.SaveChanges();
            }
            // Random.Next's upper bound is exclusive, so fence ids fall in 100000 to 899999. This
            // keeps this run's corners apart from other runs'.
            int fence = new Random().Next(100000, 900000);
            // Four corners in Sort order form a rectangle from latitude 11.5 to 11.6 and longitude
            // 104.9 to 105.0.
            Scalar("INSERT INTO dbo.LocationElectronicFences (FenceId, LocationTypeId, RegionIsoCode, Sort, LatSize, LngSize) VALUES "
                + "(@f, 2, 'CN', 1, 11.5, 104.9), (@f, 2, 'CN', 2, 11.5, 105.0), (@f, 2, 'CN', 3, 11.6, 105.0), (@f, 2, 'CN', 4, 11.6, 104.9)", new SqlParameter("@f", fence));
            // Each call seeds a number and posts an order from the same sender. Only the
            // receiver's latitude changes.
            Func<string, JObject> create = receiver_lat =>
            {
                Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, 1, 0)", new SqlParameter("@no", "S" + Guid.NewGuid().ToString("N").Substring(0, 12)));
                return Post("api/CreateSellerExpress", new CreateExpressOrderRequest
                {
                    Language = "EN", SourceId = 2, ExpressModeId = 1, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1, SendName = "Seller", SendMobile = "010000001",
                    SendLatSize = "11.551", SendLngSize = "104.921", ReceiverName = "Buyer", ReceiverMobile = "010000002", ReceiverAddress = "Street 2",
                    ReceiverLatSize = receiver_lat, ReceiverLngSize = "104.95"
                }, key);
            };

            // A receiver at 11.56, 104.95 lies inside the rectangle. At 12.40 it lies above the
            // rectangle's top edge at 11.6.
            var inside = create("11.56");
            var outside = create("12.40");
            var refused = Post("api/CreateSellerExpress", new CreateExpressOrderRequest
            {
                Language = "EN", SendLatSize = "11.551", SendLngSize = "104.921", ReceiverMobile = "010000002", ReceiverLatSize = "12.40", ReceiverLngSize = "104.95"
            }, key);

            // The receiver inside the fence yields PackageSourceId 8, and the one outside yields
            // 7.
            Assert.True((int?)inside["PackageSourceId"] == 8, inside.ToString());
            Assert.True((int?)outside["PackageSourceId"] == 7, outside.ToString());
            // The third request lacks a sender's mobile and gets the same refusal code as the
            // vehicle route.
            Assert.True((string)refused["ErrCode"] == "100.255.212", refused.ToString());
        }

        /// <summary>A COD order of the customer (COD service open at a 2% fee) whose cash was collected (status 8); its id.</summary>
        Guid CollectedCodOrder(string session_key, long customer_id, decimal cod)
        {
            // The customer's COD service row is added only once. Several tests create two COD
            // orders for one customer, and the second call finds the row already there.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                if (!db.CustomerCodServices.Any(c => c.CustomerId == customer_id))
                {
                    // Fee rate 2 on a collected 50 gives a service fee of 1, which the settlement
                    // test expects.
                    db.CustomerCodServices.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerCodService>(c => { c.CustomerId = customer_id; c.ApplyStatu = 2; c.IsNormal = true; c.MinCodAmount = 1; c.MaxCodAmount = 1000; c.FeeRate = 2; }));
                    db.SaveChanges();
                }
            }
            // One number for warehouse 1, used by the order created next.
            Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, 1, 0)", new SqlParameter("@no", "C" + Guid.NewGuid().ToString("N").Substring(0, 12)));
            var created = Post("api/CreateExpressOrder", new CreateExpressOrderRequest
            {
                Language = "EN", PackageSourceId = 1, SourceId = 2, ExpressModeId = 1, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1, SendName = "Sender",
                SendMobile = "010000001", ReceiverName = "Receiver", ReceiverMobile = "010000009", ReceiverAddress = "Street 2", CodAmount = cod, PackageCount = 1
            }, session_key);
            Assert.True(created["ExpressId"] != null, created.ToString());
            var id = new Guid((string)created["ExpressId"]);
            // Status 8 is written directly, so the settlement routes see the cash as collected.
            Scalar("UPDATE dbo.BusinessExpresses SET ExpressStatuId = 8 WHERE ExpressId = @id", new SqlParameter("@id", id));
            return id;
        }

        [Fact]
        public void Collected_COD_is_settled_into_the_customers_balance_once_and_shows_in_the_COD_totals()
        {
            string key = "excod" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            var expressId = CollectedCodOrder(key, customerId, 50.0m); // 50.0: the JSON writes a whole decimal with ".0", which the sign then reads

            // The settlement route is called through the raw client with no sign or session.
            var generated = JObject.Parse(client.GetAsync("api/ExpresseCodSettlement").Result.Content.ReadAsStringAsync().Result);
            // The settlement writes its work's user as the balance items' creator, as a worker sets it (no customer signs in here).
            Mellatec.Server.Services.MellatecContext.Current.User = new Mellatec.Api.Domain.BackgroundUser { UserId = 0, NativeName = "SYS" };
            var applied = JObject.Parse(client.GetAsync("api/AutoApplyCodSettlement").Result.Content.ReadAsStringAsync().Result);
            // The generation runs a second time after the apply. The Single lookup below then
            // proves that no second settlement row was made for the order.
            client.GetAsync("api/ExpresseCodSettlement").Wait();
            // Today to today covers the settlement just made. The route contains "Cod", so Get
            // adds no UniqueId.
            var totals = Get("api/ExpresseCod", key, ("StartTime", DateTime.Today.ToString("yyyy-MM-dd")), ("EndTime", DateTime.Today.ToString("yyyy-MM-dd")));

            Assert.True(generated["ErrCode"].Type == JTokenType.Null, generated.ToString());
            Assert.True(applied["ErrCode"].Type == JTokenType.Null, "applied: " + applied);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var settlement = db.Express2AgentSettlements.Single(s => s.ExpressId == expressId);
                // 50 collected less the 2 percent fee of 1 leaves 49. This amount is settled and
                // credited as income.
                Assert.Equal(49m, settlement.SettAmount);
                Assert.NotNull(settlement.SettmentOn);
                Assert.Equal(49m, db.BalanceDetails.Where(b => b.CustomerId == customerId).Sum(b => b.Income));
            }
            Assert.True((int?)totals["SettledOrderCount"] == 1, totals.ToString());
            // The totals report the gross 50 and the fee 1 rather than the net 49.
            Assert.Equal(50m, (decimal)totals["SettledCodAmount"]);
            Assert.Equal(1m, (decimal)totals["SettledServiceFee"]);
        }

        [Fact]
        public void A_COD_settlement_in_a_currency_neither_the_customers_nor_KHR_is_left_unsettled_beside_a_settled_one()
        {
            string key = "excodthb" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            var usd = CollectedCodOrder(key, customerId, 50.0m);
            var thb = CollectedCodOrder(key, customerId, 30.0m);
            // The COD currency is changed after creation, so both orders went through the same
            // create path.
            Scalar("UPDATE dbo.BusinessExpressExtends SET CodCurrencyCode = 'THB' WHERE ExpressId = @id", new SqlParameter("@id", thb));

            // Generation and apply run as in the single-order test, with the background user set
            // before applying.
            client.GetAsync("api/ExpresseCodSettlement").Wait();
            Mellatec.Server.Services.MellatecContext.Current.User = new Mellatec.Api.Domain.BackgroundUser { UserId = 0, NativeName = "SYS" };
            var applied = JObject.Parse(client.GetAsync("api/AutoApplyCodSettlement").Result.Content.ReadAsStringAsync().Result);

            Assert.True(applied["ErrCode"].Type == JTokenType.Null, "applied: " + applied);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.NotNull(db.Express2AgentSettlements.Single(s => s.ExpressId == usd).SettmentOn);
                // The USD order is settled, while the THB one keeps a null SettmentOn. The apply
                // as a whole still reports no error.
                Assert.Null(db.Express2AgentSettlements.Single(s => s.ExpressId == thb).SettmentOn);
            }
        }

        [Fact]
        public void The_COD_detail_requests_list_the_customers_own_newest_first()
        {
            string key = "excodrec" + Guid.NewGuid().ToString("N"), other = "excodoth" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key), otherId = Customer(other);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Each record's Filtering holds "d" plus its day offset, so the order of the reply
                // can be checked by those labels.
                foreach (var (customer, day) in new[] { (customerId, 3), (customerId, 1), (otherId, 2) })
                {
                    db.ExpressCodDetailRecords.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressCodDetailRecord>(r => { r.CustomerId = customer; r.CreateOn = DateTime.Today.AddDays(-day); r.StartTime = DateTime.Today.AddDays(-day); r.Filtering = "d" + day; }));
                }
                db.SaveChanges();
            }

            // PageSize 10 is large enough to hold every record of the customer.
            var page = Get("api/ExpresseCodRecord", key, ("PageIndex", "1"), ("PageSize", "10"));

            Assert.True((int?)page["Total"] == 2, page.ToString());
            // Newest first: the record from 1 day back comes before the one from 3 days back. The
            // other customer's d2 is excluded.
            Assert.Equal(new[] { "d1", "d3" }, page["List"].Select(r => (string)r["Filtering"]).ToArray());
        }

        [Fact]
        public void A_COD_detail_file_is_made_on_a_signed_request_only()
        {
            long customerId = Customer("excodfile" + Guid.NewGuid().ToString("N"));
            var record = SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressCodDetailRecord>(r => { r.CustomerId = customerId; r.StartTime = DateTime.Today; r.EndTime = DateTime.Today; r.Language = "EN"; });
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.ExpressCodDetailRecords.AddObject(record);
                db.SaveChanges();
            }
            // Posts the ids to the settlement route without a session, then reads back the
            // record's FileUrl, which is null while no file exists.
            Func<GuIdsRequest, string> fileUrl = request =>
            {
                client.PostAsync("api/ExpresseCodSettlement", new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json")).Wait();
                return Scalar("SELECT FileUrl FROM dbo.ExpressCodDetailRecords WHERE UniqueId = @id", new SqlParameter("@id", record.UniqueId)) as string;
            };

            // The unsigned request leaves FileUrl null. Only the signed one writes a URL under the
            // customer's folder.
            Assert.Null(fileUrl(new GuIdsRequest { Ids = new System.Collections.Generic.List<Guid> { record.UniqueId } }));
            Assert.Contains("cod/" + customerId + "/", fileUrl(Signed(new GuIdsRequest { Ids = new System.Collections.Generic.List<Guid> { record.UniqueId } })));
        }

        [Fact]
        public void A_local_expresss_print_data_is_found_by_its_number_and_an_unknown_number_is_refused()
        {
            string key = "exlocal" + Guid.NewGuid().ToString("N");
            Customer(key);
            var created = CreateTwoPackageOrder(key);

            // The number from the created order finds the order's id and its two package numbers.
            var data = JObject.Parse(client.GetStringAsync("api/ExpressPrintData?ExpressNo=" + (string)created["ExpressNo"]).Result);

            Assert.Equal((string)created["ExpressId"], (string)data["ExpressId"]);
            Assert.Equal(2, data["PackageNos"].Count());
            // An unknown number returns a reply whose IsSuccess is false.
            Assert.False((bool)JObject.Parse(client.GetStringAsync("api/ExpressPrintData?ExpressNo=none").Result)["IsSuccess"]);
        }

        [Fact]
        public void The_print_data_holds_each_orders_number_sender_receiver_packages_and_COD()
        {
            string key = "exprint" + Guid.NewGuid().ToString("N");
            long customerId = Customer(key);
            var twoPackages = new Guid((string)CreateTwoPackageOrder(key)["ExpressId"]);
            var cod = CollectedCodOrder(key, customerId, 50.0m);

            // The ids are posted in this order, and the reply's List is read in the same order
            // below.
            var print = Post("api/ExpressePrint", new GuIdsRequest { Ids = new System.Collections.Generic.List<Guid> { twoPackages, cod } }, key);

            Assert.True((int?)print["Total"] == 2, print.ToString());
            var first = print["List"][0];
            string expressNo = (string)first["ExpressNo"];
            // The first entry's package numbers follow the same -1 and -2 pattern as the split
            // numbers in the database.
            Assert.Equal(new[] { expressNo + "-1", expressNo + "-2" }, first["PackageNos"].Select(n => (string)n).ToArray());
            Assert.Equal("Sender", (string)first["Sender"]);
            Assert.Equal("Receiver", (string)first["Receiver"]);
            Assert.Equal("Street 2", (string)first["ReceiverAddress"]);
            Assert.Equal("Books", (string)first["GoodsName"]);
            // The second entry is the COD order, and its COD amount is the 50 it was created with.
            Assert.Equal(50m, (decimal)print["List"][1]["CodAmount"]);
        }

        [Fact]
        public void A_flash_express_is_picked_up_at_the_sites_warehouse_nearest_to_the_sender()
        {
            string key = "exflash" + Guid.NewGuid().ToString("N");
            Customer(key);
            int website = Convert.ToInt32(Scalar("SELECT WebsiteId FROM SSO.FrontWebsites WHERE AppKey = @key", new SqlParameter("@key", appKey)));
            int near;
            using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                // near is the first new id. Ids continue from the current maximum because they are
                // assigned explicitly.
                near = (passport.Warehouses.Max(w => (int?)w.WarehouseId) ?? 0) + 1;
                int next = near;
                foreach (var (lat, lng) in new[] { ("11.55", "104.92"), ("12.50", "105.90") })
                {
                    passport.Warehouses.AddObject(SqlServerFixture.New<Mellatec.Data.Passport.SqlClient.Warehouse>(w => { w.WarehouseId = next++; w.WebsiteId = website; w.WarehouseTypeId = 1; w.LatSize = lat; w.LngSize = lng; }));
                }
                passport.SaveChanges();
            }
            // The number is seeded for the near warehouse, since that is the warehouse the order
            // is expected to be assigned to.
            Scalar("INSERT INTO dbo.BusinessExpressNos (ExpressNo, WarehouseId, IsUsed) VALUES (@no, @ware, 0)", new SqlParameter("@no", "F" + Guid.NewGuid().ToString("N").Substring(0, 12)), new SqlParameter("@ware", near));

            // Pick method 2 with sender coordinates 11.551, 104.921 decides the pickup warehouse.
            // PackageSourceId 4 is stored as the order's SourceId.
            var created = Post("api/CreateExpressOrder", new CreateExpressOrderRequest
            {
                Language = "EN", PackageSourceId = 4, SourceId = 2, ExpressModeId = 1, PickMethondId = 2, PayTypeId = 1, ExpressTypeId = 1, FreightTypeId = 1,
                SendName = "Sender", SendMobile = "010000001", SendAddress = "Street 1", SendLatSize = "11.551", SendLngSize = "104.921",
                ReceiverName = "Receiver", ReceiverMobile = "010000002", ReceiverAddress = "Street 2", ReceiverLatSize = "11.56", ReceiverLngSize = "104.95",
                Weight = 1.5m, PackageCount = 1, GoodsName = "Shoes"
            }, key);

            Assert.True(created["ExpressId"] != null && created["ExpressId"].Type != JTokenType.Null, created.ToString());
            var expressId = new Guid((string)created["ExpressId"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var express = db.BusinessExpresses.Single(e => e.ExpressId == expressId);
                Assert.Equal((byte)4, express.SourceId);
                // Both the pickup and target warehouse are the one nearest to the sender, not the
                // one nearest to the receiver.
                Assert.Equal(near, express.WarehouseId);
                Assert.Equal(near, express.TargetWarehouseId);
            }
        }
    }
}
