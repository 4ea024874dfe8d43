/*
 * Each fact here drives the Orders API through the in-memory client. It seeds rows through the
 * entity contexts or through raw SQL, sends a request, and then checks both the JSON answer and
 * the rows left in the database. Signed calls pass their parameters as name-value pairs to the
 * inherited Sign, sessions come from SignIn, and Send carries a request under a session key; Post
 * adds App_Key and Sign to a JSON body before sending it. Several facts first call a
 * ServiceRegister.Do, or RegisterOrderServices, so the managers behind the controllers can resolve
 * their services. Most seeded numbers are cut from new Guids, and fixed ids are deleted before
 * they are inserted, so reruns and other facts do not collide.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API through Web API's own in-memory server, configured as its start does (StartUp.Initialize,
    /// WebApiConfig.Register), its controllers calling 025's managers on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part026OrdersApiTests : SignedApiTests
    {
        /// <summary>
        /// The base gets the API's own assembly and its WebApiConfig.Register, so the in-memory
        /// server routes and filters requests with the API's configuration. The four strings are
        /// handed on unchanged, and appKey and client come back from the base for every request
        /// below.
        /// </summary>
        public Part026OrdersApiTests(SqlServerFixture sql)
            : base(sql, typeof(PelbeRex.OrdersApi.Server.WebApiConfig).Assembly, PelbeRex.OrdersApi.Server.WebApiConfig.Register, "orders", "orders-secret", "tp")
        {
            // xUnit builds a new instance of the class for every fact, so this connection
            // registration for the sellers model runs before each one. AddShopOrder repeats it and
            // also registers the after-sale model, because the facts that use that helper read
            // through both contexts.
            SqlServerFixture.Configure("PelbeRex_SellersEntities", sql.Entity("PelbeRex_SellersModel"));
        }

        /// <summary>
        /// Runs one statement that returns no rows on a connection of its own from the fixture.
        /// Rows written here are visible to the entity contexts opened afterwards, which is why raw
        /// SQL seeding and context seeding can be mixed within a single fact.
        /// </summary>
        void Execute(string text, params SqlParameter[] parameters)
        {
            using (var connection = sql.Open())
            using (var command = new SqlCommand(text, connection))
            {
                // Every caller builds new SqlParameter objects. A parameter can belong to only one
                // command's collection at a time, so reusing one from an earlier call is not an
                // option.
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A signed GET for dictionary type 77 in English must return the two type-77 rows as value
        /// and English name, and must leave out the type-78 row.
        /// </summary>
        [Fact]
        public void A_signed_dictionary_call_answers_the_type_values_in_the_language_asked()
        {
            // The fixed ids 201 to 203 are deleted first, so a rerun does not fail on a duplicate
            // key when they are inserted again.
            Execute("DELETE FROM [DIC].[Base_Dictionary] WHERE ID IN (201, 202, 203)");
            // Two rows of type 77 and one of type 78 are inserted, all with DeletionStateCode 0.
            // Only the type filter can then explain why row 203 is absent from the answer.
            Execute("INSERT INTO [DIC].[Base_Dictionary] (ID, CnName, EnName, DeletionStateCode, Type, Value) VALUES "
                + "(201, N'空运', 'Air', 0, 77, 1), (202, N'海运', 'Sea', 0, 77, 2), (203, N'陆运', 'Land', 0, 78, 3)");
            // The signature covers the same three parameters the query string sends, apart from
            // Sign itself.
            string sign = Sign(("App_Key", appKey), ("Language", "EN"), ("TypeId", "77"));

            var response = client.GetAsync("api/Dictionary?App_Key=" + appKey + "&Language=EN&TypeId=77&Sign=" + sign).Result;

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The answer's array key is read with the exact spelling the API emits. Pairs are
            // sorted before the comparison because the order of the answer is not part of what is
            // checked.
            var values = JObject.Parse(response.Content.ReadAsStringAsync().Result)["Dictonarys"]
                .Select(o => (string)o["Value"] + ":" + (string)o["Name"]).OrderBy(o => o).ToArray();
            Assert.Equal(new[] { "1:Air", "2:Sea" }, values);
        }

        [Fact]
        public void Unsigned_and_signed_out_calls_are_refused()
        {
            // A Sign that cannot match must be refused with HTTP 400 and the error code asserted
            // on the next lines.
            var unsigned = client.GetAsync("api/Dictionary?App_Key=" + appKey + "&Language=EN&TypeId=77&Sign=WRONG").Result;
            Assert.Equal(HttpStatusCode.BadRequest, unsigned.StatusCode);
            Assert.Equal("400.1.2", (string)JObject.Parse(unsigned.Content.ReadAsStringAsync().Result)["ErrCode"]);

            // This call sends no session to the session-bound Outbound route and carries an
            // invalid Sign. The answer is 401 with its own code, not the 400 signature code above,
            // so the call exercises the missing session.
            var noSession = client.GetAsync("api/Outbound?App_Key=" + appKey + "&OrderUniqueId=" + Guid.NewGuid() + "&Sign=x").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, noSession.StatusCode);
            Assert.Equal("400.152.1", (string)JObject.Parse(noSession.Content.ReadAsStringAsync().Result)["ErrCode"]);
        }

        /// <summary>
        /// CheckAccount is called with no signature and no session, and must list the live
        /// purchasing account but not the account marked deleted.
        /// </summary>
        [Fact]
        public void Check_account_lists_the_purchasing_accounts_in_use()
        {
            // Both account names are unique per run, so Contains and DoesNotContain hold however
            // many other rows the table already has.
            string live = "buyer-" + Guid.NewGuid().ToString("N"), deleted = "gone-" + Guid.NewGuid().ToString("N");
            foreach (var account in new[] { (live, 0), (deleted, 1) })
            {
                // The two accounts differ only in DeletionStateCode, 0 for the live one and 1 for
                // the deleted one. The byte cast matches the column, and every other column gets
                // the same fixed value.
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
        /// <summary>
        /// Three orders under customer code C026 test the member-day sync: only the one from source
        /// 5 with a pay audit time may be recorded, and it must be recorded once even though the
        /// sync runs twice.
        /// </summary>
        [Fact]
        public void Member_day_sync_records_the_paid_happy_shopping_orders_of_the_day_once()
        {
            // Each number is "MD" followed by ten hex characters of a new Guid, so the final
            // filter can pick these three out of older C026 rows.
            string paid = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10), unpaid = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10),
                other = "MD" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Source 5 is the happy-shopping platform; freight types 1 and 2 are domestic and cross-border direct mail.
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = paid; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 5; o.TransnationalFreightTypeId = 2; o.PayAuditOn = DateTime.Now; }));
                // The unpaid order differs from the paid one in its null PayAuditOn, and in
                // freight type 1 instead of 2.
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = unpaid; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 5; o.TransnationalFreightTypeId = 1; o.PayAuditOn = null; }));
                // The third order is paid but comes from source 1, so it is left out by its source
                // alone.
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = other; o.CustomerCode = "C026"; o.CustomerOrderSourceId = 1; o.TransnationalFreightTypeId = 1; o.PayAuditOn = DateTime.Now; }));
                db.SaveChanges();
            }

            // The first sync must answer HTTP 200. The second answer is parsed as well, to show
            // that a repeat run reports no error.
            Assert.Equal(HttpStatusCode.OK, client.GetAsync("api/SyncMemberDayOrder").Result.StatusCode);
            var second = JObject.Parse(client.GetAsync("api/SyncMemberDayOrder").Result.Content.ReadAsStringAsync().Result);
            // The whole answer is passed as the failure message, so a failing run shows what the
            // API said.
            Assert.True(second["ErrCode"].Type == JTokenType.Null, second.ToString());

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var synced = db.CustomerMemberDayOrders.Where(o => o.CustomerCode == "C026").Select(o => o.CustomerOrderNo).ToList();
                // Comparing against a one-element array shows both that the paid order is there
                // and that the second sync added no duplicate row.
                Assert.Equal(new[] { paid }, synced.Where(o => o == paid || o == unpaid || o == other).ToArray());
            }
        }

        /// <summary>
        /// Creates one transport package for the customer with the given express number and status.
        /// Delivery, package type and source are fixed at 1.
        /// </summary>
        Guid AddPackage(long customer_id, string express_no, byte statu_id)
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var package = SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackage>(p => { p.CustomerId = customer_id; p.ExpressNo = express_no; p.TransportPackageStatuId = statu_id; p.DeliveryTypeId = 1; p.TransportPackageTypeId = 1; p.SourceTypeId = 1; });
                db.TransportPackages.AddObject(package);
                db.SaveChanges();
                // UniqueId is read after SaveChanges and handed back, so callers can find the
                // package, or attach traces to it, through another context.
                return package.UniqueId;
            }
        }

        /// <summary>
        /// Two customers each get one package, and the signed list for the first customer must
        /// count and show only that customer's package.
        /// </summary>
        [Fact]
        public void The_transport_package_list_holds_the_signed_in_customers_packages_only()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            // Each SignIn with its own key gives a separate customer id, and the key is then used
            // as the session for Send.
            long customer = SignIn(key), someone = SignIn(other);
            string mine = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10), theirs = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            AddPackage(customer, mine, 1);
            AddPackage(someone, theirs, 1);
            string uniqueId = Guid.NewGuid().ToString();
            // The signature lists every filter parameter, with empty strings for the express
            // number and the dates. The query string sends only some of them, in lower case.
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"), ("page_size", "10"), ("page_index", "1"), ("statu_id", "0"),
                ("express_no", ""), ("start_date", ""), ("end_date", ""), ("source_type_id", "0"), ("freight_type_id", "0"), ("combine_statu_id", "0"));

            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/TransportPackage?app_key=" + appKey + "&page_size=10&page_index=1&language=EN&sign=" + sign
                + "&uniqueid=" + uniqueId + "&freight_type_id=0&combine_statu_id=0&statu_id=0&source_type_id=0"), key);

            // TotalRecordsCount 1 shows that the other customer's package is left out of the count
            // as well as the page.
            Assert.Equal(1, (int)list["TotalRecordsCount"]);
            Assert.Equal(new[] { mine }, list["TransportPackageList"].Select(o => (string)o["ExpressNo"]).ToArray());
        }

        /// <summary>
        /// The same package entry is posted twice. The first post must create one package in Upload
        /// status with its single item, and the second must be refused with the code asserted.
        /// </summary>
        [Fact]
        public void A_customer_enters_a_transport_package_with_its_goods_once()
        {
            // The package manager resolves warehouse services, so they are registered before any
            // request is made.
            PelbeRex.Wms.Services.Register.ServiceRegister.Do(); // the warehouse services the package manager resolves
            string session = Guid.NewGuid().ToString("N");
            long customer = SignIn(session), addressId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The address reaches its district, city, province and region through the model's associations.
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.RegionName = "Central");
                // Province, city and district are chained by navigation properties, so one
                // SaveChanges inserts the whole chain together with the address.
                var province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(o => { o.Region = region; o.ProvinceName = "Phnom Penh"; });
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => { o.Province = province; o.CityName = "Phnom Penh"; });
                var district = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(o => { o.City = city; o.DistrictName = "Daun Penh"; });
                var address = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customer; o.District = district; o.ReceiverName = "tp"; o.Address = "street 1"; });
                db.CustomerReceiveAddresses.AddObject(address);
                // Freight type 1 is given an explicit ID and is added only if absent, because
                // other facts or earlier runs may already have inserted it.
                if (!db.TransnationalFreightTypes.Any(o => o.ID == 1))
                {
                    db.TransnationalFreightTypes.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalFreightType>(o => { o.ID = 1; o.Code = "LT"; o.CnName = "LT"; }));
                }
                db.SaveChanges();
                // AddressId is read after SaveChanges and is sent in the entry.
                addressId = address.AddressId;
            }
            string expressNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // A factory is used because Post writes App_Key and Sign into the body it receives;
            // each post needs a fresh body to sign.
            Func<JObject> entry = () => new JObject { ["Language"] = "EN", ["CountryCode"] = "KH", ["ExpressNo"] = expressNo, ["AbroadCompanyId"] = 1, ["ReceiveWarehouseId"] = 1,
                ["TargetWarehouseId"] = 2, ["FreightTypeId"] = 1, ["DeliveryTypeId"] = 1, ["SourceTypeId"] = 1, ["TransportPackageTypeId"] = 1, ["AddressId"] = addressId,
                ["IsNeedBox"] = false, ["PackageItemList"] = new JArray { new JObject { ["GoodName"] = "shoes", ["Quantity"] = 2 } } };

            var created = Post("api/TransportPackage", session, entry());
            var again = Post("api/TransportPackage", session, entry());

            Assert.True(created["ErrCode"].Type == JTokenType.Null, created.ToString());
            // The second post uses the same express number and must be refused, rather than adding
            // a second package.
            Assert.Equal("100.255.42", (string)again["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Single fails if the repeat post created a row, so it also checks the refusal.
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                Assert.Equal(customer, package.CustomerId);
                Assert.Equal((byte)Mellatec.Api.Enums.TransportPackageStatus.Upload, package.TransportPackageStatuId);
                // The items are loaded with ToList before they are formatted, because string
                // concatenation of a number cannot be translated to SQL by LINQ to Entities.
                Assert.Equal(new[] { "shoes:2" }, db.TransportPackageItems.Where(i => i.PackageId == package.UniqueId).ToList().Select(i => i.GoodName + ":" + i.Quantity).ToArray());
            }
        }

        /// <summary>
        /// A warehouse parcel with the same express number already belongs to another customer, so
        /// entering a package with that number must be refused. Ownership must stay as it was, and
        /// no package may be created.
        /// </summary>
        [Fact]
        public void A_customer_cannot_enter_a_package_whose_warehouse_parcel_another_customer_owns()
        {
            PelbeRex.Wms.Services.Register.ServiceRegister.Do(); // the warehouse services the package manager resolves
            string session = Guid.NewGuid().ToString("N"), expressNo = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            long customer = SignIn(session), someone = SignIn(Guid.NewGuid().ToString("N")), addressId;
            string theirs;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The other customer's code is read from the Customers row that SignIn created,
                // because ExpressOrders refer to their owner by code, not by id.
                theirs = db.Customers.Single(c => c.CustomerId == someone).CustomerCode;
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
                // The company is saved in the first SaveChanges, so its CompanyId exists before
                // the express order that refers to it is added.
                var company = SqlServerFixture.New<Mellatec.Data.SqlClient.Company>(c => c.DeletionStateCode = 0);
                db.Companies.AddObject(company);
                db.SaveChanges();
                // The warehouse's parcel of that number already belongs to the other customer (owner status In, 4).
                db.ExpressOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressOrder>(o => { o.ExpressNo = expressNo; o.CustomerCode = theirs; o.OwnerStatuId = 4; o.ExpressCompanyId = company.CompanyId; }));
                db.SaveChanges();
                addressId = address.AddressId;
            }

            var refused = Post("api/TransportPackage", session, new JObject { ["Language"] = "EN", ["CountryCode"] = "KH", ["ExpressNo"] = expressNo, ["AbroadCompanyId"] = 1, ["ReceiveWarehouseId"] = 1,
                ["TargetWarehouseId"] = 2, ["FreightTypeId"] = 1, ["DeliveryTypeId"] = 1, ["SourceTypeId"] = 1, ["TransportPackageTypeId"] = 1, ["AddressId"] = addressId,
                ["IsNeedBox"] = false, ["PackageItemList"] = new JArray { new JObject { ["GoodName"] = "shoes", ["Quantity"] = 2 } } });

            // The refusal code is the only thing checked in the answer; the rows below show that
            // nothing changed.
            Assert.Equal("300.244.19", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal(theirs, db.ExpressOrders.Single(o => o.ExpressNo == expressNo).CustomerCode);
                // No package with the number may exist, so the refusal happened before anything
                // was written.
                Assert.False(db.TransportPackages.Any(p => p.ExpressNo == expressNo));
            }
        }

        /// <summary>
        /// Packages of status 1 and status 5 are created for the same customer. Deleting the first
        /// must succeed and mark it deleted; deleting the second must be refused and leave it as it
        /// was.
        /// </summary>
        [Fact]
        public void A_customer_deletes_a_package_not_yet_signed_in_but_not_one_signed_in()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string open = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10), signed = "TP" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid openId = AddPackage(customer, open, 1), signedId = AddPackage(customer, signed, 5);
            // Each request body carries App_Key, Language, PackageUniqueId and a Sign over those
            // three, built per id.
            Func<Guid, HttpRequestMessage> delete = id => new HttpRequestMessage(HttpMethod.Post, "api/TransportPackageDelete")
            {
                Content = new StringContent(new JObject { ["App_Key"] = appKey, ["Language"] = "EN", ["PackageUniqueId"] = id.ToString(),
                    ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("PackageUniqueId", id.ToString())) }.ToString(), Encoding.UTF8, "application/json")
            };

            var deleted = Send(delete(openId), key);
            var refused = Send(delete(signedId), key);

            // IsDelete is cast to bool, so the answer must hold that flag and it must be true.
            Assert.True((bool)deleted["IsDelete"], deleted.ToString());
            Assert.Equal("300.244.20", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The deleted package is still there but has a nonzero DeletionStateCode, so the
                // delete only marks the row and does not remove it.
                Assert.NotEqual(0, db.TransportPackages.Single(p => p.UniqueId == openId).DeletionStateCode);
                Assert.Equal(0, db.TransportPackages.Single(p => p.UniqueId == signedId).DeletionStateCode);
            }
        }

        /// <summary>
        /// Four boxes are seeded: two of this customer's boxes in the order, one of another
        /// customer's in the same order, and one of this customer's in another order. Only the
        /// first two may be listed.
        /// </summary>
        [Fact]
        public void An_express_orders_box_list_holds_the_signed_in_customers_boxes_of_the_order()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(other);
            string orderNo = "EX" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The box manager takes basic services when it is built, so they are registered before
            // the request.
            Mellatec.Basic.Services.Register.ServiceRegister.Do(); // the basic services, which the box manager takes as it is made
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                string mine = db.Customers.Single(c => c.CustomerId == customer).CustomerCode, theirs = db.Customers.Single(c => c.CustomerId == someone).CustomerCode;
                // Each tuple is serial number, owner code and order number, and the fourth box is
                // tied to the fixed order number OTHER.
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

            // The two serial numbers are expected in insertion order, and the weight of the first
            // box is checked as the decimal 2.5 it was seeded with.
            Assert.Equal(new[] { orderNo + "-1", orderNo + "-2" }, boxes.Select(o => (string)o["BoxSerialNo"]).ToArray());
            Assert.Equal(2.5m, (decimal)boxes[0]["AbroadBoxWeight"]);
        }
            /// <summary>Posts the body signed with the site's secret (its simple values but Sign) under the session key.</summary>
        JObject Post(string path, string session_key, JObject body)
        {
            // App_Key is written into the body before the signature is computed, so it is part of
            // the signed values, and Sign is added only afterwards.
            body["App_Key"] = appKey;
            // Only scalar properties are signed: null values, arrays such as item lists, and
            // nested objects are skipped. A boolean is signed as lowercase true or false, the way
            // it appears in JSON, because a plain string cast of a boolean token yields True or
            // False.
            body["Sign"] = Sign(body.Properties().Where(o => o.Value.Type != JTokenType.Null && o.Value.Type != JTokenType.Array && o.Value.Type != JTokenType.Object)
                .Select(o => (o.Name, o.Value.Type == JTokenType.Boolean ? ((bool)o.Value ? "true" : "false") : (string)o.Value)).ToArray());
            // The signed body is sent as UTF-8 JSON under the session key, and the parsed answer
            // is returned.
            return Send(new HttpRequestMessage(HttpMethod.Post, path) { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, session_key);
        }

        /// <summary>
        /// An order has two items of two each. The shirt has 5 in stock at warehouse 7 and the hat
        /// has no stock row, so Outbound must take 2 shirts from stock and record their stock-out
        /// against the order.
        /// </summary>
        [Fact]
        public void Outbound_stocks_out_the_items_the_warehouse_holds_enough_of_and_takes_them_from_the_stock()
        {
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            // The order service is registered the way the program's start registers it, before
            // Outbound runs.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do(); // the order service, as the program's start registers it
            Guid product = Guid.NewGuid(), sku = Guid.NewGuid(), order = Guid.NewGuid();
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The order number is made from the first ten characters of the session key, so it
                // can be found again in the stock-out notice.
                var o = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(x => { x.OrderNo = "OB" + key.Substring(0, 10); x.UniqueId = order; x.WarehouseId = 7; x.CustomerName = "tp"; });
                o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.ProductUniqueId = product; i.ProductSkuUniqueId = sku; i.Quantity = 2; i.Status = 13; i.GoodsName = "Shirt"; }));
                o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.ProductUniqueId = Guid.NewGuid(); i.Quantity = 2; i.Status = 13; i.GoodsName = "Hat"; }));
                db.CustomerOrders.AddObject(o);
                // Stock is seeded only for the shirt's product and SKU at the order's warehouse;
                // the hat is given a new product id that has no stock.
                db.ProductStocks.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.ProductStock>(x => { x.ProductUniqueId = product; x.SkuID = sku; x.WarehouseId = 7; x.StockQuantity = 5; }));
                db.SaveChanges();
            }

            string sign = Sign(("App_Key", appKey), ("OrderUniqueId", order.ToString()));
            var answer = Send(new HttpRequestMessage(HttpMethod.Get, "api/Outbound?App_Key=" + appKey + "&OrderUniqueId=" + order + "&Sign=" + sign), key);

            // The check accepts an absent ErrCode as well as a null one.
            Assert.True(answer["ErrCode"] == null || answer["ErrCode"].Type == JTokenType.Null, answer.ToString());
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The stock falls from 5 to 3, which is 5 minus the shirt's quantity of 2.
                Assert.Equal(3, db.ProductStocks.Single(x => x.ProductUniqueId == product).StockQuantity);
                var record = db.OutOfStorageRecords.Single(x => x.ProductUniqueId == product);
                Assert.Equal(sku, record.SkuID);
                // The out-of-storage record leads through its NoticeID to the stock-out notice,
                // which carries the order number.
                Assert.Equal("OB" + key.Substring(0, 10), db.StockOutNotices.Single(x => x.NoticeID == record.NoticeID).OrderNo);
            }
        }

        /// <summary>
        /// Two express orders in status 1 are seeded, one with a PayOn time. Cancelling the paid
        /// one must be refused; cancelling the unpaid one must set status 0, store reason 2 and
        /// write one trace.
        /// </summary>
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

            // The paid order is tried first, so its refusal cannot be caused by the other order's
            // cancellation.
            var refused = Post("api/DeleteExpressOrder", key, new JObject { ["ExpressNo"] = paid, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
            Assert.Equal("300.255.84", (string)refused["ErrCode"]);
            var cancelled = Post("api/DeleteExpressOrder", key, new JObject { ["ExpressNo"] = created, ["Language"] = "EN", ["ReasonId"] = 2, ["Remark"] = "late" });
            Assert.Equal(created, (string)cancelled["ExpressNo"]);

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Both rows are keyed by express number, so each one's status can be compared
                // directly.
                var orders = db.BusinessExpresses.Where(o => o.ExpressNo == created || o.ExpressNo == paid).ToDictionary(o => o.ExpressNo);
                Assert.Equal(0, orders[created].ExpressStatuId);
                Assert.Equal(2, orders[created].CancelReasonId);
                Assert.Equal(1, orders[paid].ExpressStatuId);
                Guid id = orders[created].ExpressId;
                // Exactly one trace must exist for the cancelled order, and it records status 0.
                Assert.Equal(new byte[] { 0 }, db.ExpressOperationTraces.Where(o => o.ExpressId == id).Select(o => o.ExpressStatuId).ToArray());
            }
        }

        /// <summary>
        /// Confirmation must be refused for a number that does not exist and for an order already
        /// in status 0. An order in status 1 must move to status 20 with a trace.
        /// </summary>
        [Fact]
        public void Confirming_an_express_order_sets_it_confirmed_with_a_trace_and_refuses_an_unknown_number_and_a_cancelled_one()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            string no = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10), cancelled = "BE" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = no; o.CustomerId = customer; o.ExpressStatuId = 1; o.SourceId = 1; }));
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(o => { o.ExpressNo = cancelled; o.CustomerId = customer; o.ExpressStatuId = 0; o.SourceId = 1; }));
                db.SaveChanges();
            }

            var unknown = Post("api/ConfirmExpressOrder", key, new JObject { ["ExpressNo"] = "BE-NONE", ["Language"] = "EN" });
            Assert.Equal("300.255.83", (string)unknown["ErrCode"]);
            var refused = Post("api/ConfirmExpressOrder", key, new JObject { ["ExpressNo"] = cancelled, ["Language"] = "EN" });
            Assert.Equal("100.14.18", (string)refused["ErrCode"]);
            // The answer to the successful confirm is not checked; the rows below are.
            Post("api/ConfirmExpressOrder", key, new JObject { ["ExpressNo"] = no, ["Language"] = "EN" });

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = db.BusinessExpresses.Single(o => o.ExpressNo == no);
                Assert.Equal(20, order.ExpressStatuId);
                // The trace for status 20 must carry the operation name tp.
                Assert.Equal(new[] { "tp" }, db.ExpressOperationTraces.Where(o => o.ExpressId == order.ExpressId && o.ExpressStatuId == 20).Select(o => o.OperationName).ToArray());
                var notConfirmed = db.BusinessExpresses.Single(o => o.ExpressNo == cancelled);
                Assert.Equal(0, notConfirmed.ExpressStatuId);
                // The refused order has no traces of any status, so the refusal wrote nothing.
                Assert.False(db.ExpressOperationTraces.Any(o => o.ExpressId == notConfirmed.ExpressId));
            }
        }
            /// <summary>A seller's order (005's sellers model) of a new shop with a return address, in the state given: two cups at 10 less 1 (18 paid, 2 freight).</summary>
        (string OrderNo, Guid ItemId, Guid OutItemId) AddShopOrder(long customer_id, byte statu_id)
        {
            // Both connection names are registered because the shop order goes through the sellers
            // context and the facts that use this helper also read through the after-sale context.
            SqlServerFixture.Configure("PelbeRex_SellersEntities", sql.Entity("PelbeRex_SellersModel"));
            SqlServerFixture.Configure("PelbeRex_SaleServiceEntities", sql.Entity("PelbeRex_SaleServiceModel"));
            string no = "SO" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid itemId = Guid.NewGuid(), outItemId = Guid.NewGuid();
            using (var db = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
            {
                // The shop is saved on its own first, so its Id is set before the order and the
                // return address refer to it.
                var shop = Pelberex.Shop.Data.SqlClient.Shops.CreateShops(0, "after-sale shop", 7, 1, 1, DateTime.Now, false, 1, 1, false);
                db.Shops.AddObject(shop);
                db.SaveChanges();
                var order = Pelberex.Shop.Data.SqlClient.Orders.CreateOrders(Guid.NewGuid(), no, customer_id, "buyer", "12 River Rd", "Dara", "0123", statu_id, shop.Id, 1, 1, "USD", DateTime.Now, false);
                // Payment time, paid amount and freight are set on the created order, since the
                // factory does not take them.
                order.PaymentOn = DateTime.Now;
                order.PaidAmount = 18m;
                order.Freight = 2m;
                db.Orders.AddObject(order);
                // The item is created with the caller's id and with outItemId as its second Guid.
                // The after-sale facts send outItemId as ItemUniqueId, while ShopOrderItem is
                // asked by itemId.
                var item = Pelberex.Shop.Data.SqlClient.OrderItems.CreateOrderItems(itemId, order.OrderId, "cup.png", 2, 10m, 1, "cup", 1, outItemId, DateTime.Now, false);
                // With DiscountPrice 1 set, two cups at 10 come to the 18 paid.
                item.DiscountPrice = 1m;
                db.OrderItems.AddObject(item);
                db.SaveChanges();
                // The shop's return address is inserted by SQL on a separate connection, after the
                // order is saved and while the context is still open.
                Execute("INSERT INTO [dbo].[ShopContactAddresses] (Id, ShopId, DistrictId, Address, Mobile) VALUES (NEWID(), @shop, 1, 'Return desk 5', '0999')",
                    new SqlParameter("@shop", shop.Id));
            }
            return (no, itemId, outItemId);
        }

        /// <summary>An after-sale order of the state given, written straight into 009's model; its number.</summary>
        string AddSaleOrder(byte statu_id)
        {
            // Only the after-sale model's connection is needed here, because the row is written
            // straight into its context.
            SqlServerFixture.Configure("PelbeRex_SaleServiceEntities", sql.Entity("PelbeRex_SaleServiceModel"));
            string no = "AS" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
            {
                // The row is added through Add, the set API of that context, not AddObject. The
                // business order id is a new Guid that no other row refers to, the order number is
                // the sale number with the prefix SO-, and the amount is 5.
                db.AfterSaleOrders.Add(new Mellatec.Data.SaleService.SqlClient.AfterSaleOrders { Id = Guid.NewGuid(), SaleOrderNo = no, BusinessOrderId = Guid.NewGuid(), OrderNo = "SO-" + no,
                    StatuId = statu_id, SaleTypeId = 1, Amount = 5m, CreationTime = DateTime.Now, LastModificationTime = DateTime.Now });
                db.SaveChanges();
            }
            return no;
        }

        /// <summary>
        /// A return is asked for two shop orders of the customer, one in status 6 and one in status
        /// 3. Only the status-6 order may get one, and the customer's sale list must then show it
        /// with the amount and quantity asked.
        /// </summary>
        [Fact]
        public void A_return_is_asked_only_on_a_shipped_order_and_listed_for_the_customer()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var shipped = AddShopOrder(customer, 6);
            var unshipped = AddShopOrder(customer, 3);
            // Each request names the order and the item's second Guid, asks for 1 of it and sets a
            // total of 9, which the list later reports as the amount.
            Func<string, Guid, JObject> ask = (no, item) => Post("api/SaleOrder", key, new JObject { ["Language"] = "EN", ["OrderNo"] = no, ["BusinessTypeId"] = 1,
                ["SaleTypeId"] = 1, ["ReasonId"] = 2, ["TotalAmount"] = 9, ["Remark"] = "cracked",
                ["SaleOrderItems"] = new JArray(new JObject { ["ItemUniqueId"] = item.ToString(), ["Quantity"] = 1 }) });

            // The order in status 3 is tried first. It is refused with code 100 and the message
            // asserted next.
            var refused = ask(unshipped.OrderNo, unshipped.OutItemId);
            Assert.Equal("100", (string)refused["ErrCode"]);
            Assert.Equal("已发货才能发起退换货", (string)refused["Message"]);
            Assert.True(ask(shipped.OrderNo, shipped.OutItemId)["ErrCode"].Type == JTokenType.Null);

            var list = Post("api/SaleList", key, new JObject { ["Language"] = "EN", ["PageIndex"] = 1, ["PageSize"] = 10 });
            Assert.Equal(1, (int)list["TotalCount"]);
            var order = list["SaleOrderList"].Single();
            Assert.Equal(shipped.OrderNo, (string)order["OrderNo"]);
            // The new after-sale order is listed in status 1 with the amount of 9 and one cup.
            Assert.Equal(1, (int)order["StatuId"]);
            Assert.Equal(9m, (decimal)order["Amount"]);
            Assert.Equal(new[] { "cup:1" }, order["SaleOrderItemList"].Select(o => (string)o["ProductName"] + ":" + (int)o["Quantity"]).ToArray());
        }

        /// <summary>
        /// Cancelling a paid shop order in status 3 must create one after-sale order for what was
        /// paid; a second cancellation must only be answered with the message asserted.
        /// </summary>
        [Fact]
        public void A_paid_order_not_shipped_is_cancelled_once_for_what_was_paid()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddShopOrder(customer, 3);
            Func<JObject> cancel = () => Post("api/SaleCancelOrder", key, new JObject { ["Language"] = "EN", ["OrderNo"] = order.OrderNo, ["BusinessTypeId"] = 1, ["ReasonId"] = 3, ["Remark"] = "late" });

            Assert.True(cancel()["ErrCode"].Type == JTokenType.Null);
            // The second call's message is compared, and the Single on the next lines shows that
            // it created no second after-sale order.
            Assert.Equal("该订单已取消,请勿再次操作", (string)cancel()["Message"]);

            using (var db = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
            {
                var sale = db.AfterSaleOrders.Single(o => o.OrderNo == order.OrderNo);
                // Sale type 4 and status 1 are compared, along with the paid 18 and the freight 2
                // from AddShopOrder.
                Assert.Equal(new object[] { (byte)4, (byte)1, 18m, 2m }, new object[] { sale.SaleTypeId, sale.StatuId, sale.Amount, sale.FreightAmount });
                // The after-sale item has quantity 2, the whole quantity of the order item,
                // because the cancellation takes no item list.
                Assert.Equal(new[] { 2 }, db.AfterSaleOrderItems.Where(i => i.SaleOrderId == sale.Id).Select(i => i.Quantity).ToArray());
            }
        }

        /// <summary>
        /// An after-sale order in status 1 must be voided to status 20; one in status 5 must be
        /// refused and keep its status.
        /// </summary>
        [Fact]
        public void Only_an_after_sale_order_not_yet_reviewed_is_voided()
        {
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            string open = AddSaleOrder(1), waiting = AddSaleOrder(5);

            // The answer for the open order is not checked; its status is checked below.
            Post("api/DeleteSaleOrder", key, new JObject { ["Language"] = "EN", ["SaleOrderNo"] = open });
            var refused = Post("api/DeleteSaleOrder", key, new JObject { ["Language"] = "EN", ["SaleOrderNo"] = waiting });

            Assert.Equal("未审核售后单才能操作作废", (string)refused["Message"]);
            using (var db = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
            {
                Assert.Equal(20, db.AfterSaleOrders.Single(o => o.SaleOrderNo == open).StatuId);
                Assert.Equal(5, db.AfterSaleOrders.Single(o => o.SaleOrderNo == waiting).StatuId);
            }
        }

        /// <summary>
        /// Adding the parcel sent back to an after-sale order in status 5 must move it to status 6
        /// and record the express. A second add must then be refused, because the status is no
        /// longer 5.
        /// </summary>
        [Fact]
        public void The_parcel_sent_back_shows_in_the_after_sale_orders_detail()
        {
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            string no = AddSaleOrder(5);
            Guid id;
            // The after-sale order's Id is needed, because SaleAddExpress takes the id and not the
            // sale number.
            using (var db = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
                id = db.AfterSaleOrders.Single(o => o.SaleOrderNo == no).Id;

            Post("api/SaleAddExpress", key, new JObject { ["Language"] = "EN", ["AfterSaleId"] = id.ToString(), ["ExpressNo"] = "YT123", ["CompanyId"] = 3 });
            var again = Post("api/SaleAddExpress", key, new JObject { ["Language"] = "EN", ["AfterSaleId"] = id.ToString(), ["ExpressNo"] = "YT124", ["CompanyId"] = 3 });
            var detail = Post("api/SaleOrderDetail", key, new JObject { ["Language"] = "EN", ["SaleOrderNo"] = no });

            Assert.Equal("待客户寄件状态才能操作寄件按钮", (string)again["Message"]);
            Assert.Equal(6, (int)detail["StatuId"]);
            // Only the first express number is in the record list, so the refused second add wrote
            // nothing.
            Assert.Equal(new[] { "YT123" }, detail["RecordList"].Select(o => (string)o["ExpressNo"]).ToArray());
        }

        /// <summary>
        /// For a status-6 shop order, the items asked for by id must come back with the paid 18,
        /// the product name, the order's receiver name and address, and the shop's return address
        /// inserted by AddShopOrder.
        /// </summary>
        [Fact]
        public void The_items_asked_for_a_return_come_with_their_amount_the_receiver_and_the_shops_return_address()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddShopOrder(customer, 6);

            // ItemIds holds the item's own id, not the second Guid that the return requests use.
            var items = Post("api/ShopOrderItem", key, new JObject { ["Language"] = "EN", ["ItemIds"] = new JArray(order.ItemId.ToString()) });

            Assert.Equal(18m, (decimal)items["TotalAmount"]);
            Assert.Equal(new[] { "cup" }, items["Items"].Select(o => (string)o["ProductName"]).ToArray());
            Assert.Equal(new[] { "Dara", "12 River Rd", "Return desk 5" }, new[] { (string)items["ReceiverName"], (string)items["ReceiverAddress"], (string)items["ShopAddress"] });
        }
            /// <summary>
            /// For a source-5 order in status 190, the dimensions must come back as one object of
            /// type 4 for the order, with English names. An order in status 100 must be refused.
            /// </summary>
            [Fact]
        public void A_completed_orders_rating_dimensions_come_in_the_language_asked_and_an_open_order_has_none()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // The comment model's connection is registered here because only this fact reads it.
            SqlServerFixture.Configure("PelbeRex_CommentEntities", sql.Entity("PelbeRex_CommentModel"));
            // All source-5 dimensions are deleted first, so exactly these three rows apply, and
            // reruns can insert the same ids again.
            Execute("DELETE FROM [dbo].[CommentDimensions] WHERE OrderSourceId = 5");
            // Rows 211 and 212 have object type 4, and row 213 has object type 2. All three belong
            // to source 5.
            Execute("INSERT INTO [dbo].[CommentDimensions] (Id, DimensionName, DimensionEnName, DimensionCnName, Sort, ObjectTypeId, OrderSourceId, MaxRating, CreationTime, CreatorUserId, IsDeleted) VALUES "
                + "(211, 'Vitesse', 'Speed', N'速度', 2, 4, 5, 5, GETDATE(), 1, 0), (212, 'Soin', 'Care', N'包装', 1, 4, 5, 5, GETDATE(), 1, 0), (213, 'Prix', 'Price', N'价格', 1, 2, 5, 5, GETDATE(), 1, 0)");
            string done = "CO" + Guid.NewGuid().ToString("N").Substring(0, 10), open = "CO" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid doneId;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = done; o.CustomerId = customer; o.CustomerOrderSourceId = 5; o.Status = 190; });
                db.CustomerOrders.AddObject(order);
                db.CustomerOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(o => { o.OrderNo = open; o.CustomerId = customer; o.CustomerOrderSourceId = 5; o.Status = 100; }));
                db.SaveChanges();
                doneId = order.UniqueId;
            }

            var dims = Post("api/GetOrderDimensions", key, new JObject { ["Language"] = "EN", ["OrderNo"] = done });
            var refused = Post("api/GetOrderDimensions", key, new JObject { ["Language"] = "EN", ["OrderNo"] = open });

            var logistics = dims["Objects"].Single();
            // The single object is type 4, identified by the order's UniqueId, so the type-2
            // dimension produced no object here.
            Assert.Equal(new object[] { 4, doneId.ToString() }, new object[] { (int)logistics["ObjectTypeId"], (string)logistics["ObjectId"] });
            // The names are sorted before they are compared, and they come from the EN column,
            // matching Language EN.
            Assert.Equal(new[] { "Care", "Speed" }, logistics["SourceDimensions"].Select(o => (string)o["DimensionName"]).OrderBy(o => o).ToArray());
            Assert.Equal("100.177.14", (string)refused["ErrCode"]);
        }
            /// <summary>
            /// Platform intervention must be accepted for an after-sale order in the first enum
            /// status and refused for one in the second. The accepted order must change status,
            /// gain an intervention serial and get one operation record.
            /// </summary>
            [Fact]
        public void The_platform_is_called_in_only_on_an_after_sale_the_shop_refused()
        {
            string key = Guid.NewGuid().ToString("N");
            SignIn(key);
            // The statuses are taken from ShopSaleStatu members and cast to byte for AddSaleOrder.
            string refusedByShop = AddSaleOrder((byte)Mellatec.Api.Enums.ShopSaleStatu.退款关闭), open = AddSaleOrder((byte)Mellatec.Api.Enums.ShopSaleStatu.待系统确认);

            Post("api/SalePlatformIntervention", key, new JObject { ["Language"] = "EN", ["SaleOrderNo"] = refusedByShop, ["Remark"] = "unfair" });
            var refused = Post("api/SalePlatformIntervention", key, new JObject { ["Language"] = "EN", ["SaleOrderNo"] = open, ["Remark"] = "unfair" });

            Assert.Equal("驳回售后单才能申请平台介入", (string)refused["Message"]);
            using (var db = new Mellatec.Data.SaleService.SqlClient.PelbeRex_SaleServiceEntities())
            {
                var sale = db.AfterSaleOrders.Single(o => o.SaleOrderNo == refusedByShop);
                // After the accepted request the order holds the third enum member's value.
                Assert.Equal((byte)Mellatec.Api.Enums.ShopSaleStatu.介入处理中, sale.StatuId);
                // Only the PI prefix of the intervention serial number is checked, so the rest can
                // vary.
                Assert.StartsWith("PI", db.AfterSaleOrder2PlatformInterventions.Single(i => i.SaleOrderId == sale.Id).SerialNo);
                // Exactly one operation record exists for the order, and it carries the remark
                // that was sent.
                Assert.Equal(new[] { "unfair" }, db.AfterSaleOrderOperationRecords.Where(r => r.SaleOrderId == sale.Id).Select(r => r.Remark).ToArray());
            }
        }

        /// <summary>An unowned parcel (express order, stock-in row, box and transport package all under the unowned account) claimed by the customer.</summary>
        Guid AddUnownedClaim(long claimant, string express_no, DateTime? box_paid_on)
        {
            // The unowned account is found by its customer code, and created only when
            // FirstOrDefault yields 0, which is the default for a long. Both unowned-claim calls
            // in a fact then share one account.
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                long unowned = db.Customers.Where(c => c.CustomerCode == "KH无主包裹").Select(c => c.CustomerId).FirstOrDefault();
                if (unowned == 0)
                {
                    var account = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(c => { c.CustomerCode = "KH无主包裹"; c.CustomerName = "unowned"; });
                    db.Customers.AddObject(account);
                    db.SaveChanges();
                    unowned = account.CustomerId;
                }
                // The express order and the box are saved before the stock-in row is made, so
                // their generated ids exist when it refers to them.
                var express = SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressOrder>(o => { o.ExpressNo = express_no; o.CustomerCode = "KH无主包裹"; });
                // The box number is the express number plus -B. box_paid_on sets PayFreightOn,
                // which is the only difference between the two claims in the audit fact.
                var box = SqlServerFixture.New<Mellatec.Data.SqlClient.StockOutBox>(b => { b.BoxSerialNo = express_no + "-B"; b.CustomerCode = "KH无主包裹"; b.PayFreightOn = box_paid_on; });
                db.ExpressOrders.AddObject(express);
                db.StockOutBoxes.AddObject(box);
                db.SaveChanges();
                db.StockInOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.StockInOrder>(o => { o.ExpressOrderId = express.ExpressOrderId; o.BoxId = box.BoxId; o.CustomerCode = "KH无主包裹"; }));
                // The claim is made in status 1 for the claimant.
                var claim = SqlServerFixture.New<Mellatec.Data.SqlClient.ClaimUnownedPackages>(c => { c.CustomerId = claimant; c.ExpressNo = express_no; c.StatuId = 1; });
                db.ClaimUnownedPackages.AddObject(claim);
                db.SaveChanges();
                // The transport package is created in its own context through AddPackage, under
                // the unowned account and in status 1.
                AddPackage(unowned, express_no, 1);
                return claim.Id;
            }
        }

        /// <summary>
        /// Two parcels are claimed by one customer, one with a box that has no pay time and one
        /// with a box that has a PayFreightOn time. The audit must move only the first to the
        /// claimant.
        /// </summary>
        [Fact]
        public void The_unowned_parcel_audit_moves_a_claimed_parcel_to_its_claimant_but_not_one_whose_box_is_charged()
        {
            long claimant = SignIn(Guid.NewGuid().ToString("N"));
            string moved = "UN" + Guid.NewGuid().ToString("N").Substring(0, 10), charged = "UN" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid movedClaim = AddUnownedClaim(claimant, moved, null), chargedClaim = AddUnownedClaim(claimant, charged, DateTime.Now);

            // The audit is an unsigned GET with no session, and only its HTTP status is checked.
            Assert.Equal(HttpStatusCode.OK, client.GetAsync("api/UnownedPackageAudit").Result.StatusCode);

            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                string code = db.Customers.Single(c => c.CustomerId == claimant).CustomerCode;
                // The moved claim goes from status 1 to 2; the claim on the charged box stays at
                // 1.
                Assert.Equal(2, db.ClaimUnownedPackages.Single(c => c.Id == movedClaim).StatuId);
                Assert.Equal(1, db.ClaimUnownedPackages.Single(c => c.Id == chargedClaim).StatuId);
                Assert.Equal(code, db.StockOutBoxes.Single(b => b.BoxSerialNo == moved + "-B").CustomerCode);
                Assert.Equal("KH无主包裹", db.StockOutBoxes.Single(b => b.BoxSerialNo == charged + "-B").CustomerCode);
                Assert.Equal(code, db.ExpressOrders.Single(o => o.ExpressNo == moved).CustomerCode);
                Assert.Equal(claimant, db.TransportPackages.Single(p => p.ExpressNo == moved).CustomerId);
                // Two traces of type 2 are written for the moved parcel, found by its express
                // number as SerialNo; the charged one gets none.
                Assert.Equal(new byte[] { 2, 2 }, db.TransportPackageTraces.Where(t => t.SerialNo == moved).Select(t => t.TypeId).ToArray());
                Assert.False(db.TransportPackageTraces.Any(t => t.SerialNo == charged));
            }
        }

        /// <summary>
        /// Opening a package is tried three times: with a wrong password, with the trial package
        /// the customer already holds, and with the monthly package. Only the last may succeed,
        /// creating the customer's record and paying 8 from a balance of 20.
        /// </summary>
        [Fact]
        public void Opening_a_package_pays_it_from_the_wallet_and_needs_the_password_and_refuses_a_second_trial()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            int trial, monthly;
            // The CRM services are registered for the password check and the finance services for
            // the payment.
            PelbeRex.Crm.Services.Register.ServiceRegister.Do(); // the password check, and the payment the manager takes as it is made
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The password is set in plain text on the customer's login account, and the
                // requests send the same text.
                db.MemberLoginAccounts.Single(a => a.CustomerId == customer).Password = "secret";
                // PackageType 1 is the trial package.
                var template = SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressPackageTemplate>(t => { t.PackageName = "trial"; t.PackageAmount = 5; t.PackageQuota = 10; t.PackageType = 1; t.ValidityDays = 30; });
                var paid = SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressPackageTemplate>(t => { t.PackageName = "monthly"; t.PackageAmount = 8; t.PackageQuota = 50; t.PackageType = 2; t.ValidityDays = 30; });
                db.ExpressPackageTemplates.AddObject(template);
                db.ExpressPackageTemplates.AddObject(paid);
                db.Customers.Single(c => c.CustomerId == customer).DefaultCurrencyCode = "USD";
                db.BalanceDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BalanceDetail>(b => { b.CustomerId = customer; b.Income = 20; b.Balance = 20; b.CurrencyCode = "USD"; }));
                // An existing record of package type 1 with status 2 makes the customer a holder
                // of the trial package before any request is made.
                db.CustomerAndExpressTemplates.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerAndExpressTemplate>(r => { r.CustomerId = customer; r.PackageType = 1; r.Status = 2; }));
                db.SaveChanges();
                // The templates' UniqueId values are read after SaveChanges and sent as
                // PackageTemplateId.
                trial = template.UniqueId;
                monthly = paid.UniqueId;
            }

            var wrong = Post("api/OpenCustomerPackageByPwd", key, new JObject { ["PackageTemplateId"] = trial, ["Pwd"] = "guess", ["Language"] = "EN" });
            var second = Post("api/OpenCustomerPackageByPwd", key, new JObject { ["PackageTemplateId"] = trial, ["Pwd"] = "secret", ["Language"] = "EN" });
            var opened = Post("api/OpenCustomerPackageByPwd", key, new JObject { ["PackageTemplateId"] = monthly, ["Pwd"] = "secret", ["Language"] = "EN" });

            Assert.Equal("300.26.11", (string)wrong["ErrCode"]);
            // The answer is searched as a whole for the message asserted, so the field that holds
            // it does not matter.
            Assert.Contains("体验卡每个客户只能申请一次", second.ToString());
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.True(opened["ErrCode"].Type == JTokenType.Null, opened.ToString());
                var records = db.CustomerAndExpressTemplates.Where(r => r.CustomerId == customer).OrderBy(r => r.PackageType).ToList();
                // Records are ordered by package type: type 1 is the one seeded and type 2 is the
                // one just opened, so no second trial record was made.
                Assert.Equal(new[] { 1, 2 }, records.Select(r => r.PackageType).ToArray());
                Assert.Equal(monthly, records[1].PackageTemplateId);
                Assert.Equal(50, records[1].PackageQuota);
                Assert.Equal((byte)1, records[1].Status);
                // The only positive payment is 8, the monthly package's amount, so neither refused
                // call took any money.
                Assert.Equal(new[] { 8m }, db.BalanceDetails.Where(b => b.CustomerId == customer && b.Pay > 0).Select(b => b.Pay).ToArray());
            }
        }

        /// <summary>
        /// The package list and the usage details must cover only the signed-in customer's own
        /// packages, and asking for another customer's usage must fail.
        /// </summary>
        [Fact]
        public void A_customer_sees_the_packages_and_usage_of_their_own_only()
        {
            string key = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(other);
            Guid mine = Guid.NewGuid(), theirs = Guid.NewGuid();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do(); // the payment the manager takes as it is made
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Each customer has one package record with a fixed UniqueId; only the first gets
                // a usage detail, PK-1.
                db.CustomerAndExpressTemplates.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerAndExpressTemplate>(r => { r.UniqueId = mine; r.CustomerId = customer; r.PackageName = "mine"; r.Status = 1; }));
                db.CustomerAndExpressTemplates.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerAndExpressTemplate>(r => { r.UniqueId = theirs; r.CustomerId = someone; r.PackageName = "theirs"; r.Status = 1; }));
                db.CustomerAndExpressTemplateDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerAndExpressTemplateDetail>(d => { d.TemplateUniqueId = mine; d.ExpressNo = "PK-1"; d.IsDeducted = true; }));
                db.SaveChanges();
            }

            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/CustomerPackageOpenList?page_index=1&page_size=10"), key);
            var usage = Send(new HttpRequestMessage(HttpMethod.Get, "api/CustomerPackageUsageDetail?template_unique_id=" + mine), key);
            // This request is sent straight through the client with the Bearer session header, so
            // the raw HTTP status can be checked instead of a parsed body.
            var refused = client.SendAsync(new HttpRequestMessage(HttpMethod.Get, "api/CustomerPackageUsageDetail?template_unique_id=" + theirs)
                { Headers = { Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", key) } }).Result;

            Assert.Equal(1, (int)list["TotalRecordsCount"]);
            Assert.Equal(new[] { "mine" }, list["Data"].Select(o => (string)o["PackageName"]).ToArray());
            Assert.Equal(new[] { "PK-1" }, usage["Details"].Select(o => (string)o["ExpressNo"]).ToArray());
            // Only a non-success status is required here, not a particular code.
            Assert.False(refused.IsSuccessStatusCode);
        }

        // A customer order of the customer from the source, in the status, paid by the payment type, with one item per status given.
        Mellatec.Data.SqlClient.CustomerOrder AddOrder(long customer_id, byte source_id, byte status, byte payment_type_id, params byte[] item_statuses)
        {
            // Each value in item_statuses adds one item of quantity 1 in that status, so the
            // caller sets both the number of items and their states.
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
                    // PaidAmount is set to 0 for every order.
                    o.PaidAmount = 0m;
                });
                foreach (var s in item_statuses)
                {
                    order.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 1; i.Status = s; i.GoodsName = "Shirt"; }));
                }
                db.CustomerOrders.AddObject(order);
                db.SaveChanges();
                // The entity is returned after SaveChanges, so OrderId and OrderNo can still be
                // read after the context is disposed.
                return order;
            }
        }

        // The services OrdersManage takes, as the program's start registers them.
        static void RegisterOrderServices()
        {
            // These registrations give OrdersManage what it takes when it is built. They run
            // before any request whose controller builds it.
            PelbeRex.Orders.Services.Register.ServiceRegister.Do();
            Mellatec.Mall.Service.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// Signs and sends a GET cancellation for the order under the session, with cancel reason 3
        /// and a new UniqueId for each call.
        /// </summary>
        JObject Cancel(string session_key, long order_id)
        {
            string uniqueId = Guid.NewGuid().ToString(), orderId = order_id.ToString();
            // The signature uses the mixed-case names, while the query string sends the same
            // values under lower-case names.
            string sign = Sign(("App_Key", appKey), ("OrderID", orderId), ("CancelReasonTypeID", "3"), ("UniqueId", uniqueId), ("Language", "EN"));
            return Send(new HttpRequestMessage(HttpMethod.Get, "api/CancelOrder?app_key=" + appKey + "&uniqueid=" + uniqueId + "&sign=" + sign + "&orderid=" + orderId
                + "&cancelreasonTypeID=3&language=EN"), session_key);
        }

        /// <summary>
        /// An order from source 10 in status 1, paid by type 2, must be cancelled to status 99. A
        /// flash-sale order in status 13, paid by type 1, with an item in 180, must be refused with
        /// code 500 and keep its status.
        /// </summary>
        [Fact]
        public void A_customer_cancels_an_unpaid_order_but_not_a_shipped_flash_sale_order_paid_online()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // The arguments are customer, source 10, status 1, payment type 2 and one item in
            // status 1.
            var open = AddOrder(customer, 10, 1, 2, 1);
            var shipped = AddOrder(customer, (byte)Mellatec.Api.Enums.CustomerOrderSources.MiaoSha, 13, 1, 180);

            var cancelled = Cancel(key, open.OrderId);
            var refused = Cancel(key, shipped.OrderId);

            // The ErrCode is cast to string, so the check passes when it is absent as well as when
            // it is null.
            Assert.Null((string)cancelled["ErrCode"]);
            Assert.Equal("500", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal(99, db.CustomerOrders.Single(o => o.OrderId == open.OrderId).Status);
                Assert.Equal(13, db.CustomerOrders.Single(o => o.OrderId == shipped.OrderId).Status);
            }
        }

        /// <summary>
        /// Confirming receipt must move an order in 180, whose items are all in 180, to 200 with a
        /// confirm time and all items in 200. An order in 30 with one item in 180 and one in 30
        /// must keep its statuses.
        /// </summary>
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
                // The query sends the order id and the unique id that the signature covers, under
                // lower-case names.
                return Send(new HttpRequestMessage(HttpMethod.Get, "api/ConfirmOrder?app_key=" + appKey + "&uniqueid=" + uniqueId + "&sign=" + sign + "&orderid=" + id + "&language=EN"), key);
            };

            var confirmed = confirm(delivered.OrderId);
            // The answer for the order still on its way is not checked; its rows are checked
            // below.
            confirm(onItsWay.OrderId);

            Assert.Equal(delivered.OrderNo, (string)confirmed["Order"]["OrderNo"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var order = db.CustomerOrders.Single(o => o.OrderId == delivered.OrderId);
                Assert.Equal(200, order.Status);
                Assert.NotNull(order.orderConfirmOn);
                Assert.All(db.CustomerOrderItems.Where(i => i.OrderId == delivered.OrderId).ToList(), i => Assert.Equal(200, i.Status));
                // Both items of the order still on its way keep their statuses, read in descending
                // order as 180 then 30.
                Assert.Equal(new byte[] { 180, 30 }, db.CustomerOrderItems.Where(i => i.OrderId == onItsWay.OrderId).OrderByDescending(i => i.Status).Select(i => i.Status).ToArray());
                Assert.Equal(30, db.CustomerOrders.Single(o => o.OrderId == onItsWay.OrderId).Status);
            }
        }

        /// <summary>
        /// Changing the freight type to 3 must apply to an order in status 1, with a trace, and
        /// must be refused with the code asserted for an order in status 160.
        /// </summary>
        [Fact]
        public void A_customer_changes_the_freight_type_of_an_order_not_yet_at_the_warehouse_only()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var open = AddOrder(customer, 10, 1, 2, 1);
            var late = AddOrder(customer, 10, 160, 2, 160);
            // This body is sent without App_Key or Sign, unlike the bodies sent through Post, and
            // is carried under the session key.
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
                // Exactly one trace of message format 663 is written, and its Param4 holds the new
                // freight type as text.
                Assert.Equal(new[] { "3" }, db.CustomerOrderTraces.Where(t => t.OrderId == open.OrderId && t.OrderTraceMessageFormatId == 663).Select(t => t.Param4).ToArray());
                Assert.NotEqual(3, db.CustomerOrders.Single(o => o.OrderId == late.OrderId).TransnationalFreightTypeId);
            }
        }

        /// <summary>
        /// A label message of 21 characters must be refused; one of seven must be stored; and a
        /// signed GET with no message must clear it to null.
        /// </summary>
        [Fact]
        public void A_customer_sets_an_orders_label_message_of_at_most_20_characters_and_clears_it()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 1, 2, 1);
            Func<string, JObject> label = text => Post("api/CreateLabelFees", key, new JObject { ["OrderID"] = order.OrderId, ["LabelMessage"] = text, ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString() });

            // A string of 21 x characters, one over the limit of 20 in the fact's name, is sent
            // before the valid label.
            var refused = label(new string('x', 21));
            var labelled = label("FRAGILE");

            Assert.Equal("300.255.6", (string)refused["ErrCode"]);
            Assert.Equal(order.OrderNo, (string)labelled["CustomerOrder"]["OrderNo"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal("FRAGILE", db.CustomerOrders.Single(o => o.OrderId == order.OrderId).LabelMessage);
            }

            string uniqueId = Guid.NewGuid().ToString();
            // The GET signature also includes an ApiName value that the query string does not
            // send.
            string sign = Sign(("ApiName", "api/CreateLabelFees/"), ("App_Key", appKey), ("OrderID", order.OrderId.ToString()), ("UniqueId", uniqueId), ("Language", "EN"));
            Send(new HttpRequestMessage(HttpMethod.Get, "api/CreateLabelFees?app_key=" + appKey + "&orderId=" + order.OrderId + "&uniqueid=" + uniqueId + "&sign=" + sign + "&language=EN"), key);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Null(db.CustomerOrders.Single(o => o.OrderId == order.OrderId).LabelMessage);
            }
        }

        /// <summary>
        /// Returning an order item of an order in 180 is tried by another customer, then twice by
        /// the owner. Only the owner's first try may create a return order, and it must hold the
        /// item once.
        /// </summary>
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
                // The order gets warehouse 1 and its item gets shop 7 before the return is asked.
                row.WarehouseId = 1;
                var item = db.CustomerOrderItems.Single(i => i.OrderId == order.OrderId);
                item.ShopId = 7;
                itemId = item.ItemId;
                db.SaveChanges();
            }
            string other = Guid.NewGuid().ToString("N");
            SignIn(other);
            // Each request returns one of the item's quantity, with return type 2, under the
            // session given.
            Func<string, JObject> ret = session => Post("api/ReturnOrder", session, new JObject { ["OrderId"] = order.OrderId, ["ItemId"] = itemId, ["Qty"] = 1, ["ReturnTypeId"] = 2,
                ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString() });

            var foreign = ret(other);
            var created = ret(key);
            var refused = ret(key);

            // A null ReturnOrder, not an error code, is what the foreign try is checked for.
            Assert.Null(foreign["ReturnOrder"]); // another customer returns nothing of this customer's order
            Assert.Equal("100.101.8", (string)refused["ErrCode"]);
            string no = (string)created["ReturnOrder"]["ReturnOrderNo"];
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var returnOrder = db.ReturnOrders.Include("ReturnOrderItems").Single(r => r.ReturnOrderNo == no);
                Assert.Equal(order.OrderNo, returnOrder.CustomerOrderNo);
                // The new return order's audit id is 1 and its customer order number is the
                // order's.
                Assert.Equal(1, returnOrder.ReturnOrderAuditId);
                Assert.Equal(new long?[] { itemId }, returnOrder.ReturnOrderItems.Select(i => i.CustomerOrderItemId).ToArray());
                // Counting across all return orders shows that the refused second try added no
                // item row.
                Assert.Equal(1, db.ReturnOrderItems.Count(i => i.CustomerOrderItemId == itemId));
            }

            string uniqueId = Guid.NewGuid().ToString();
            // The list signature covers the type, the page, empty keyword and status filters, the
            // unique id and the language.
            string sign = Sign(("App_Key", appKey), ("TypeID", "1"), ("page_index", "1"), ("keyword", ""), ("status_id", ""),
                ("UniqueId", uniqueId), ("Language", "EN"));
            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/ReturnOrder?app_key=" + appKey + "&page_index=1&typeid=1&date_from=&date_to=&uniqueid=" + uniqueId
                + "&sign=" + sign + "&language=EN"), key);
            // The list for type 1 holds exactly the one return order, by its number.
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(new[] { no }, list["ReturnOrders"].Select(o => (string)o["ReturnOrderNo"]).ToArray());
        }

        /// <summary>
        /// Tagging an order of the customer must store the order note and the item note; tagging
        /// order id -1 must be refused with the code asserted.
        /// </summary>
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
            // OrderReamrk is the field name the API reads, spelled as it is here. Each item note
            // is sent with the item's id.
            Func<long, JObject> tag = id => Post("api/CustomerTagging", key, new JObject { ["OrderID"] = id, ["OrderReamrk"] = "gift", ["Language"] = "EN",
                ["UniqueId"] = Guid.Empty.ToString(), ["Items"] = new JArray { new JObject { ["ItemID"] = itemId, ["ItemRemark"] = "blue one" } } });

            var tagged = tag(order.OrderId);
            var unknown = tag(-1);

            Assert.Equal(order.OrderNo, (string)tagged["CustomerOrder"]["OrderNo"]);
            Assert.Equal("400.177.51", (string)unknown["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal("gift", db.CustomerOrders.Single(o => o.OrderId == order.OrderId).CustomerRemark);
                // The order note is stored in CustomerRemark and the item note in CustomerMemo.
                Assert.Equal("blue one", db.CustomerOrderItems.Single(i => i.ItemId == itemId).CustomerMemo);
            }
        }

        /// <summary>
        /// Two items are in status 1, and only the first is marked PurchaseFail. Waiting on it must
        /// switch it to WaitingReturnGoods with a time; waiting on the other must be refused.
        /// </summary>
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
                // The items are ordered by ItemId, so the first one created is the one marked as
                // failed.
                var items = db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).OrderBy(i => i.ItemId).ToList();
                items[0].WaitingType = (byte)Mellatec.Api.Enums.OrderWaitingType.PurchaseFail;
                db.SaveChanges();
                failed = items[0].ItemId;
                plain = items[1].ItemId;
            }
            // The body is sent unsigned, under the session key, with IsWaiting true.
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
                // The refused item's WaitingType stays null.
                Assert.Null(db.CustomerOrderItems.Single(i => i.ItemId == plain).WaitingType);
            }
        }

        /// <summary>
        /// The order is in status 30, with one item in 30 and one in 150. Holding the first until
        /// it arrives must add its link row; holding the second must be refused.
        /// </summary>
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
                // The items are read into memory, so the fact keeps their ItemId and UniqueId
                // after the context is disposed.
                var items = db.CustomerOrderItems.Where(i => i.OrderId == order.OrderId).ToList();
                open = items.Single(i => i.Status == 30);
                late = items.Single(i => i.Status == 150);
            }
            // The item id and the flag are sent as strings, inside a one-element ItemList.
            Func<long, JObject> hold = id => Post("api/SetItemArriveStockOut", key, new JObject { ["Language"] = "EN", ["UniqueId"] = Guid.Empty.ToString(),
                ["ItemList"] = new JArray { new JObject { ["ItemId"] = id.ToString(), ["IsArriveStockOut"] = "1" } } });

            var held = hold(open.ItemId);
            var refused = hold(late.ItemId);

            Assert.Equal(order.OrderNo, (string)held["CustomerOrder"]["OrderNo"]);
            Assert.Equal("100.255.89", (string)refused["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The link rows are found by the item's UniqueId, not by its ItemId.
                Assert.True(db.CustomerOrderItem2ArriveStockOut.Any(a => a.ItemUniqueId == open.UniqueId));
                Assert.False(db.CustomerOrderItem2ArriveStockOut.Any(a => a.ItemUniqueId == late.UniqueId));
            }
        }

        /// <summary>
        /// The priority delivery day is set to 3 and then asked again as 5; the second request must
        /// be refused and the stored day must stay 3.
        /// </summary>
        [Fact]
        public void An_orders_priority_delivery_day_is_set_once()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var order = AddOrder(customer, 10, 1, 2, 1);
            Func<int, JObject> day = d => Post("api/PriorityDelivering", key, new JObject { ["OrderID"] = order.OrderId, ["PriorityDeliveringDay"] = d, ["Language"] = "EN",
                ["UniqueId"] = Guid.Empty.ToString() });

            var set = day(3);
            var again = day(5);

            Assert.Equal(order.OrderNo, (string)set["CustomerOrder"]["OrderNo"]);
            Assert.Equal("100.101.6", (string)again["ErrCode"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                Assert.Equal(3, db.CustomerOrders.Single(o => o.OrderId == order.OrderId).PriorityDeliveringDay);
            }
        }

        /// <summary>An order of the customer, made @days_ago days ago, with one item of the goods named.</summary>
        string AddOrder(long customer_id, int days_ago, string goods)
        {
            // The after-sale model's connection is registered as well, because the order list
            // reads after-sale orders through it.
            SqlServerFixture.Configure("PelbeRex_SaleServiceEntities", sql.Entity("PelbeRex_SaleServiceModel")); // the list reads the orders' after-sale orders
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                string no = "OL" + Guid.NewGuid().ToString("N").Substring(0, 12);
                // CreatedOn is set back by days_ago, which gives the order list its order. The
                // order's currency is THB at rate 5, in status 3.
                var o = SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrder>(x => { x.OrderNo = no; x.CustomerId = customer_id; x.CustomerName = "tp"; x.CreatedOn = DateTime.Now.AddDays(-days_ago); x.Status = 3; x.CustomerCurrencyCode = "THB"; x.ExchangeRate = 5; });
                // One item of quantity 2 at price 4 with freight 1, so the items total 8. Its
                // ChargedWeight is 0.5.
                o.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 2; i.Price = 4; i.CN2THFreight = 1; i.Status = 3; i.GoodsName = goods; i.ChargedWeight = 0.5m; }));
                db.CustomerOrders.AddObject(o);
                db.SaveChanges();
                return no;
            }
        }

        /// <summary>
        /// Three orders of the customer, made 3, 2 and 1 days ago, plus one of another customer
        /// from today. With a page size of 2, the list must count 3 and give the two newest, then
        /// the oldest on page 2.
        /// </summary>
        [Fact]
        public void The_order_list_holds_the_signed_in_customers_orders_newest_first_by_page()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(Guid.NewGuid().ToString("N"));
            RegisterOrderServices();
            // The int and string arguments choose the days-ago overload of AddOrder, which returns
            // the order number.
            string oldest = AddOrder(customer, 3, "cup"), middle = AddOrder(customer, 2, "pan"), newest = AddOrder(customer, 1, "hat");
            AddOrder(someone, 0, "pot");
            Func<string, JObject> page = index =>
            {
                string uniqueId = Guid.NewGuid().ToString();
                // The signature covers every list parameter, most of them empty, though the query
                // string sends only the paging, the sort, the language and the ids.
                string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"), ("page_size", "2"), ("page_index", index), ("sort_order", "0"),
                    ("order_by", ""), ("date_from", ""), ("date_to", ""), ("order_sources", ""), ("status_id", ""), ("order_no", ""), ("keys", ""), ("shopid", ""));
                return Send(new HttpRequestMessage(HttpMethod.Get, "api/Orders?app_key=" + appKey + "&page_size=2&page_index=" + index + "&language=EN&sort_order=0&sign=" + sign
                    + "&uniqueid=" + uniqueId), key);
            };

            var first = page("1");
            Assert.Equal(3, (int)first["TotalRecordsCount"]);
            // Each order's single item is matched to its goods name, so the page order is checked
            // together with which items belong to which order.
            Assert.Equal(new[] { newest + ":hat", middle + ":pan" }, first["Orders"].Select(o => (string)o["OrderNo"] + ":" + (string)o["ResponseList"].Single()["Product"]).ToArray());
            Assert.Equal(new[] { oldest }, page("2")["Orders"].Select(o => (string)o["OrderNo"]).ToArray());
            Assert.Equal(1m, (decimal)first["Orders"][0]["Cn2TransnationalFreightAmount"]); // the item's freight, stored in the order's currency like its price
        }

        /// <summary>
        /// A signed GET by order number must return the customer's own order with its item and
        /// totals, and must return an error for another customer's order.
        /// </summary>
        [Fact]
        public void One_order_is_answered_with_its_items_to_its_customer_only()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(Guid.NewGuid().ToString("N"));
            RegisterOrderServices();
            // Basic services are registered because the order's rate is read through them.
            Mellatec.Basic.Services.Register.ServiceRegister.Do(); // the basic services, which the order reads its rate from
            string mine = AddOrder(customer, 1, "cup"), theirs = AddOrder(someone, 1, "pot");
            Func<string, JObject> get = no =>
            {
                string uniqueId = Guid.NewGuid().ToString();
                string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"), ("order_no", no));
                return Send(new HttpRequestMessage(HttpMethod.Get, "api/Orders?app_key=" + appKey + "&order_no=" + no + "&language=EN&sign=" + sign + "&uniqueid=" + uniqueId), key);
            };

            var order = get(mine)["CustomerOrder"];
            Assert.Equal(mine, (string)order["OrderNo"]);
            Assert.Equal(new[] { "cup:2" }, order["ResponseList"].Select(o => (string)o["Product"] + ":" + (int)o["Quantity"]).ToArray());
            // ItemsTotalAmount is 8, which is the price 4 times the quantity 2.
            Assert.Equal(8m, (decimal)order["ItemsTotalAmount"]);
            Assert.Equal(new[] { 9m, 1m }, new[] { (decimal)order["ResponseList"].Single()["TotalItemAmount"], (decimal)order["Cn2TransnationalFreightAmount"] }); // 4 x 2 + freight 1, all in the order's currency (rate 5)
            Assert.Equal("400.177.51", (string)get(theirs)["ErrCode"]); // the order does not exist for this customer
        }

        /// <summary>
        /// Only delivered orders of the customer may be returned, with only their delivered items;
        /// another customer's delivered order is left out.
        /// </summary>
        [Fact]
        public void The_orders_that_can_be_returned_are_the_customers_delivered_ones_with_their_delivered_items()
        {
            RegisterOrderServices();
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key), someone = SignIn(Guid.NewGuid().ToString("N"));
            // The delivered order is in 180 with one item in 180 and one in 3. The customer's
            // second order is in status 3, and the other customer's is in 180.
            var delivered = AddOrder(customer, 10, 180, 2, 180, 3);
            AddOrder(customer, 10, 3, 2, 3);
            var theirs = AddOrder(someone, 10, 180, 2, 180);
            long deliveredItem, theirItem;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                deliveredItem = db.CustomerOrderItems.Single(i => i.OrderId == delivered.OrderId && i.Status == 180).ItemId;
                theirItem = db.CustomerOrderItems.Single(i => i.OrderId == theirs.OrderId).ItemId;
            }
            string uniqueId = Guid.NewGuid().ToString();
            // The signature includes an ApiName value, type 0, the page and an empty keyword.
            string sign = Sign(("App_Key", appKey), ("ApiName", "api/CanReturnOrder/"), ("TypeID", "0"), ("page_index", "1"), ("keyword", ""),
                ("UniqueId", uniqueId), ("Language", "EN"));

            var list = Send(new HttpRequestMessage(HttpMethod.Get, "api/CanReturnOrder?app_key=" + appKey + "&page_index=1&date_from=&date_to=&uniqueid=" + uniqueId
                + "&sign=" + sign + "&language=EN"), key);

            Assert.Equal(1, (int)list["TotalRecordsCount"]);
            var order = list["Orders"].Single();
            Assert.Equal(delivered.OrderNo, (string)order["OrderNo"]);
            // The listed order holds only the item in status 180, compared by ItemId.
            Assert.Equal(new[] { deliveredItem }, order["ResponseList"].Select(o => (long)o["ItemId"]).ToArray());

            // A per-item request sends itemid in the query string and in the signature, instead of
            // a page.
            Func<long, JObject> one = item =>
            {
                string id = Guid.NewGuid().ToString();
                string itemSign = Sign(("App_Key", appKey), ("ApiName", "api/CanReturnOrder/"), ("TypeID", "0"), ("itemid", item.ToString()), ("UniqueId", id), ("Language", "EN"));
                return Send(new HttpRequestMessage(HttpMethod.Get, "api/CanReturnOrder?app_key=" + appKey + "&itemid=" + item + "&uniqueid=" + id + "&sign=" + itemSign + "&language=EN"), key);
            };
            Assert.Equal(delivered.OrderNo, (string)one(deliveredItem)["CustomerOrder"]["OrderNo"]);
            // A null CustomerOrder, not an error code, is what another customer's item returns.
            Assert.Null(one(theirItem)["CustomerOrder"]); // another customer's item is not answered
        }

        /// <summary>
        /// A lamp item in status 8 is added beside the cup in status 3. The supplementary freight
        /// view must list only the lamp.
        /// </summary>
        [Fact]
        public void The_supplementary_freight_view_of_an_order_holds_only_its_items_in_the_warehouse()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            RegisterOrderServices();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            string no = AddOrder(customer, 1, "cup");
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var row = db.CustomerOrders.Single(o => o.OrderNo == no);
                // The extra item is added to the loaded order through its collection, so it gets
                // the order's id when the changes are saved.
                row.CustomerOrderItems.Add(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerOrderItem>(i => { i.Quantity = 1; i.Price = 6; i.Status = 8; i.GoodsName = "lamp"; i.ChargedWeight = 1m; }));
                db.SaveChanges();
            }
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("UniqueId", uniqueId), ("Language", "EN"), ("OrderNo", no));

            // This GET sends its parameters with mixed-case names.
            var order = Send(new HttpRequestMessage(HttpMethod.Get, "api/SupplyFeight?App_Key=" + appKey + "&OrderNo=" + no + "&Language=EN&Sign=" + sign + "&UniqueId=" + uniqueId), key)["CustomerOrder"];

            Assert.Equal(new[] { "lamp" }, order["ResponseList"].Select(o => (string)o["Product"]).ToArray());
        }

        /// <summary>
        /// Two traces of types 1 and 2 are attached to the package, the second one later in time.
        /// The traces, found by express number, must come back with the later one first.
        /// </summary>
        [Fact]
        public void A_packages_traces_are_answered_newest_first_by_its_express_number()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            RegisterOrderServices();
            string expressNo = "PT" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid package = AddPackage(customer, expressNo, 1);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Each trace is a named tuple of type and time, so the expected strings can be
                // built from the same values.
                foreach (var trace in new[] { (Type: (byte)1, On: new DateTime(2026, 3, 1, 9, 30, 0)), (Type: (byte)2, On: new DateTime(2026, 3, 2, 17, 5, 0)) })
                {
                    db.TransportPackageTraces.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransportPackageTrace>(t => { t.ID = Guid.NewGuid(); t.PackageId = package; t.TypeId = trace.Type; t.OperationTime = trace.On; }));
                }
                db.SaveChanges();
            }
            string uniqueId = Guid.NewGuid().ToString();
            string sign = Sign(("App_Key", appKey), ("ApiName", "api/PackageTraces/"), ("UniqueId", uniqueId), ("Language", "EN"), ("ExpressNo", expressNo));

            var traces = Send(new HttpRequestMessage(HttpMethod.Get, "api/PackageTraces?app_key=" + appKey + "&expressNo=" + expressNo + "&language=EN&sign=" + sign + "&uniqueid=" + uniqueId), key)["Traces"];

            // Each trace answer is read as date, time and a message that here shows the trace
            // type.
            Assert.Equal(new[] { "2026-03-02 17:05:00 2", "2026-03-01 09:30:00 1" },
                traces.Select(t => (string)t["OperationDate"] + " " + (string)t["OperationTime"] + " " + (string)t["TraceMessage"]).ToArray());
        }

        /// <summary>
        /// A stock-out message from the PSI system posted twice must create one transport package
        /// and one consumed record, and must publish exactly one message that carries the new
        /// express number.
        /// </summary>
        [Fact]
        public void A_PSI_stock_out_posted_to_DealPOSMessage_becomes_one_transport_package_whose_number_waits_on_the_PSI_queue()
        {
            string key = Guid.NewGuid().ToString("N");
            long customerId = SignIn(key);
            string customerCode;
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var customer = db.Customers.Single(c => c.CustomerId == customerId);
                // The customer is tied to the front website whose AppKey is the one signing these
                // requests.
                customer.FrontWebsiteId = db.FrontWebsites.Single(w => w.AppKey == appKey).WebsiteId;
                customerCode = customer.CustomerCode;
                var region = SqlServerFixture.New<Mellatec.Data.SqlClient.Region>(o => o.RegionName = "Central");
                var province = SqlServerFixture.New<Mellatec.Data.SqlClient.Province>(o => { o.Region = region; o.ProvinceName = "Phnom Penh"; });
                var city = SqlServerFixture.New<Mellatec.Data.SqlClient.City>(o => { o.Province = province; o.CityName = "Phnom Penh"; });
                var district = SqlServerFixture.New<Mellatec.Data.SqlClient.District>(o => { o.City = city; o.DistrictName = "Daun Penh"; });
                db.CustomerReceiveAddresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerReceiveAddress>(o => { o.CustomerId = customerId; o.District = district; o.ReceiverName = "tp"; o.Address = "street 1"; }));
                // Freight type 1 is added only if absent, as in the package entry fact.
                if (!db.TransnationalFreightTypes.Any(o => o.ID == 1))
                {
                    db.TransnationalFreightTypes.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalFreightType>(o => { o.ID = 1; o.Code = "LT"; o.CnName = "LT"; }));
                }
                db.SaveChanges();
            }
            // The PSI system's queue, bound to the ERP's exchange with the business key as its consumer binds it.
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"]) };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The empty name makes the broker name the queue; it is not durable, and is
                // exclusive and auto-deleted, so it disappears with this connection.
                string queue = channel.QueueDeclare("", false, true, true, null).QueueName;
                // The exchange is declared direct and not durable. Declaring an existing exchange
                // with the same properties does nothing, and the bind below needs the exchange to
                // exist.
                channel.ExchangeDeclare(Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false, false, null);
                // The queue is bound before anything is posted, so the message published during
                // the post is routed to it and kept.
                channel.QueueBind(queue, Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange,
                    Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushBusinessKey, null);
                var stockOut = Guid.NewGuid();
                // Two products of quantity 3 and 2 make a package quantity of 5. ModelString is
                // the serialized model, so it is signed as one string.
                string model = new JObject { ["StockOutDetailUniqueId"] = stockOut, ["TransferNO"] = "TR-026", ["TransportType"] = 1, ["CreatedByName"] = "psi",
                    ["ProductsInfo"] = new JArray(new JObject { ["ProductName"] = "lamp", ["ProductSKU"] = "L1", ["Quantity"] = 3, ["ProductUnit"] = "pc", ["Length"] = 50, ["Width"] = 40, ["Height"] = 30, ["Weight"] = 1500 },
                        new JObject { ["ProductName"] = "cable", ["ProductSKU"] = "C1", ["Quantity"] = 2, ["ProductUnit"] = "pc", ["Length"] = 10, ["Width"] = 10, ["Height"] = 5, ["Weight"] = 200 }) }.ToString();
                Func<JObject> post = () => JObject.Parse(client.PostAsync("api/DealPOSMessage", new StringContent(new JObject { ["App_Key"] = appKey, ["CustomerCode"] = customerCode, ["ModelString"] = model,
                    ["Sign"] = Sign(("App_Key", appKey), ("CustomerCode", customerCode), ("ModelString", model)) }.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);

                var answer = post();
                var again = post();

                Assert.Equal(200, (int)answer["Status"]);
                Assert.Equal("Success", (string)answer["Message"]);
                // The repeat post with the same stock-out id must not answer Success.
                Assert.NotEqual("Success", (string)again["Message"]);
                string expressNo;
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    var record = db.PSIMessageRecords.Single(r => r.StockOutDetailUniqueId == stockOut);
                    // Single over the stock-out id shows that the repeat post left one record, and
                    // that record is in consume status 1.
                    Assert.Equal(1, record.ConsumeStatus);
                    var package = db.TransportPackages.Single(p => p.UniqueId == record.TransportPackageUniqueId);
                    Assert.Equal(customerId, package.CustomerId);
                    Assert.Equal(5, package.Quantity);
                    Assert.Equal(new[] { "cable", "lamp" }, db.TransportPackageItems.Where(i => i.PackageId == package.UniqueId).Select(i => i.GoodName).OrderBy(n => n).ToArray());
                    expressNo = package.ExpressNo;
                }
                // BasicGet with auto-ack takes the message off the queue, so the next BasicGet
                // sees only what is left.
                var message = channel.BasicGet(queue, true);
                Assert.NotNull(message);
                var eto = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                Assert.Equal(stockOut, (Guid)eto["StatusNodeValue"]["StockOutDetailUniqueId"]);
                Assert.Equal(expressNo, (string)eto["StatusNodeValue"]["ValueString"]);
                // A second BasicGet returning null shows that exactly one message was published
                // for the two posts.
                Assert.Null(channel.BasicGet(queue, true));
            }
        }

        /// <summary>
        /// A sign message for a flash-delivery express must set it to HasSign, trace the rider and
        /// deliver its order; a message for an unknown number must be answered with status 403.
        /// </summary>
        [Fact]
        public void A_flash_delivery_sign_posted_to_DealFlashDeliveryMessage_signs_the_express_and_delivers_its_order_and_an_unknown_express_is_refused()
        {
            // The services the message helper resolves, as the program's start registers them.
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            RegisterOrderServices();
            string expressNo = "FD" + Guid.NewGuid().ToString("N").Substring(0, 10), orderNo = "DO" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Source 4: the flash-delivery expresses the message helper looks up by number.
                db.BusinessExpresses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BusinessExpress>(e => { e.ExpressNo = expressNo; e.SourceId = 4; e.OrderNo = orderNo; e.ExpressStatuId = (byte)Mellatec.Api.Enums.ExpressStatus.Pending; }));
                // The express is tied to its order through OrderNo, and the order starts in the
                // enum status asserted later to change.
                db.TransnationalExpressOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalExpressOrder>(o => { o.OrderNo = orderNo; o.StatuId = (byte)Mellatec.Api.Enums.TransnationalExpressOrderStatu.待配送; }));
                db.SaveChanges();
            }
            Func<string, JObject> post = number =>
            {
                // The model carries node type 30 and the rider's name, and it is signed as a
                // single string.
                string model = new JObject { ["FlashDeliveryNO"] = number, ["StatusNodeType"] = 30, ["StatusNodeValue"] = new JObject { ["DeliverName"] = "rider" }, ["CreatedOn"] = new DateTime(2026, 3, 4, 10, 0, 0) }.ToString();
                return JObject.Parse(client.PostAsync("api/DealFlashDeliveryMessage", new StringContent(new JObject { ["App_Key"] = appKey, ["ModelString"] = model,
                    ["Sign"] = Sign(("App_Key", appKey), ("ModelString", model)) }.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);
            };

            var answer = post(expressNo);
            var unknown = post("FD-NONE");

            // Status and message are joined so a single assertion shows both.
            Assert.Equal("200 Success", (int)answer["Status"] + " " + (string)answer["Message"]);
            Assert.Equal(403, (int)unknown["Status"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var express = db.BusinessExpresses.Single(e => e.ExpressNo == expressNo);
                Assert.Equal((byte)Mellatec.Api.Enums.ExpressStatus.HasSign, express.ExpressStatuId);
                var trace = db.ExpressOperationTraces.Single(t => t.ExpressId == express.ExpressId);
                // The trace's operation name is the rider's name from the message, and its status
                // is the HasSign member of ExpressOperationStatus.
                Assert.Equal("rider " + (byte)Mellatec.Api.Enums.ExpressOperationStatus.HasSign, trace.OperationName + " " + trace.ExpressStatuId);
                Assert.Contains(expressNo, trace.MessageEtoJsonString);
                var order = db.TransnationalExpressOrders.Single(o => o.OrderNo == orderNo);
                // The order is modified by the rider and moves to the other enum status asserted.
                Assert.Equal("rider " + (byte)Mellatec.Api.Enums.TransnationalExpressOrderStatu.已送达, order.ModifiedByName + " " + order.StatuId);
            }
        }

        /// <summary>
        /// Five boxes are priced by the freight step: FA by its own rule by weight, FB by its
        /// agent's default rule with an agent settlement, FV by volume plus a local quote, and FM
        /// with a member-day discount. FX, sent from a warehouse with no row, must be refused.
        /// </summary>
        [Fact]
        public void A_boxs_freight_step_prices_it_by_the_customers_rule_settles_the_agents_and_refuses_a_box_between_warehouses_without_a_rule()
        {
            // The services the message helper resolves, as the program's start registers them.
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            RegisterOrderServices();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The tag's hash picks an even warehouse id between 88000 and 89998; the receiving one
            // is the next id. For example, a remainder of -123 gives from 88246 and to 88247, and
            // FX is sent from 88248.
            int from = 88000 + Math.Abs(tag.GetHashCode() % 1000) * 2, to = from + 1;
            Guid own = Guid.NewGuid(), agent = Guid.NewGuid(), tariff = Guid.NewGuid(), contract = Guid.NewGuid(), template = Guid.NewGuid();
            // The sending warehouse is CN and the receiving one is TH. No row is inserted for to +
            // 1, the warehouse FX is sent from.
            foreach (var ware in new[] { new { Id = from, Country = "CN" }, new { Id = to, Country = "TH" } })
                Execute("INSERT INTO [dbo].[Warehouses] (WarehouseId, Address, CityName, CountryCode, CountryName, DeletionStateCode, DistrictId, DistrictName, IsAbroad, IsForTest, IsNative, PickUpWarehouseId, ProvinceName, RegionName, SortOrder, UniqueId, WareHouseCode, WareHouseName, WebsiteId) VALUES (@id, N'', N'', @country, N'', 0, 0, N'', 0, 0, 0, 0, N'', N'', 0, NEWID(), N'W', N'W', 1)",
                    new SqlParameter("@id", ware.Id), new SqlParameter("@country", ware.Country));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Both customers use THB, so the charges below are in baht.
                foreach (string customer in new[] { "FA" + tag, "FB" + tag })
                    db.Customers.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(c => { c.CustomerCode = customer; c.DefaultCurrencyCode = "THB"; }));
                // Each box as its two rows: the sent one at its warehouse (with its target) and the one at the target warehouse.
                // FV: 60 kg in 0.3 m3, measured without its sides, priced by volume.
                foreach (var box in new[] { new { No = "FA" + tag, From = from, Customer = "FA" + tag, Weight = 10m, Volume = 0.01m }, new { No = "FB" + tag, From = from, Customer = "FB" + tag, Weight = 10m, Volume = 0.01m },
                    new { No = "FX" + tag, From = to + 1, Customer = "FA" + tag, Weight = 10m, Volume = 0.01m }, new { No = "FV" + tag, From = from, Customer = "FB" + tag, Weight = 60m, Volume = 0.3m },
                    new { No = "FM" + tag, From = from, Customer = "FA" + tag, Weight = 10m, Volume = 0.01m } })
                    foreach (int? target in new int?[] { to, null })
                        db.StockOutBoxes.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.StockOutBox>(b => { b.BoxSerialNo = box.No; b.CustomerCode = box.Customer; b.WarehouseId = target == null ? to : box.From; b.TargetWarehouseId = target;
                            b.TranationalFreightTypeId = 1; b.CalculateFreightTypeId = 10; b.BoxWeight = box.Weight; b.BoxVolume = box.Volume; b.CreatedOn = DateTime.Now; }));
                // For the row with target to, the warehouse is the box's From; for the row with a
                // null target, it is to. The charges are read from the second row.
                db.SaveChanges();
                // FM: a member-day order's box (type 1), whose day's discount at 10 kg leaves more decimals than baht keeps.
                foreach (var row in db.StockOutBoxes.Where(b => b.BoxSerialNo == "FM" + tag).ToList())
                    row.CalculateFreightTypeId = 1;
                // The member-day chain runs from the sent FM row to a stock-in row with the order
                // number FM plus the tag, and then to the member-day order with that number.
                long sent = db.StockOutBoxes.Single(b => b.BoxSerialNo == "FM" + tag && b.TargetWarehouseId != null).BoxId;
                db.StockInOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.StockInOrder>(o => { o.BoxId = sent; o.CustomerOrderNo = "FM" + tag; }));
                db.CustomerMemberDayOrders.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.CustomerMemberDayOrder>(o => o.CustomerOrderNo = "FM" + tag));
                db.SaveChanges();
            }
            // Rule 46 is deleted and inserted again, so reruns keep one row with its fixed id.
            Execute("DELETE FROM dbo.MemberDayDiscountRules WHERE ID = 46");
            // The range runs from 9.99 to 10 with discount 0.8333, so the 10 kg FM box falls in
            // it.
            Execute("INSERT INTO dbo.MemberDayDiscountRules (ID, Discount, DiscountType, EndValue, RuleType, StartValue) VALUES (46, 0.8333, 1, 10, 1, 9.99)");
            // FA's own rule at 4 a kg; FB's agent's default customer rule at 3 a kg and its contract at 2.
            Execute("INSERT INTO dbo.Customer2AgentFreightRules (RuleId, CustomerId) SELECT @own, CustomerId FROM CRM.Customers WHERE CustomerCode = @code", new SqlParameter("@own", own), new SqlParameter("@code", "FA" + tag));
            // FB is made an agent's settlement customer; FA gets no agent, which is why it has no
            // settlement row.
            Execute("INSERT INTO crm.Agents2SettlementCustomer (CustomerId, AgentId) SELECT CustomerId, @agent FROM CRM.Customers WHERE CustomerCode = @code", new SqlParameter("@agent", agent), new SqlParameter("@code", "FB" + tag));
            // The agent gets two rules: the default one, rule type 2, and the contract, rule type
            // 1.
            Execute("INSERT INTO dbo.Agent2FreightRules (UniqueId, AgentId, DeletionStateCode, IsDefault, RuleTypeId) VALUES (@tariff, @agent, 0, 1, 2), (@contract, @agent, 0, 0, 1)",
                new SqlParameter("@tariff", tariff), new SqlParameter("@agent", agent), new SqlParameter("@contract", contract));
            Execute("INSERT INTO dbo.AgentFreightTemplates (UniqueId, FreightCalculateModeId, FreightTypeId) VALUES (@template, 1, 1)", new SqlParameter("@template", template));
            // The fixed price-detail ids are deleted first, so reruns can insert them again.
            Execute("DELETE FROM dbo.Agent2FreightTemplatePriceDetails WHERE ID IN (41, 42, 43, 44, 45)");
            // Each rule's price covers 0 to 100 on the weight template: 4 for FA's own rule, 3 for
            // the agent's default rule and 2 for the contract.
            Execute("INSERT INTO dbo.Agent2FreightTemplatePriceDetails (ID, DeletionStateCode, StartValue, EndValue, Price, RuleId, TemplateId) VALUES (41, 0, 0, 100, 4, @own, @template), (42, 0, 0, 100, 3, @tariff, @template), (43, 0, 0, 100, 2, @contract, @template)",
                new SqlParameter("@own", own), new SqlParameter("@tariff", tariff), new SqlParameter("@contract", contract), new SqlParameter("@template", template));
            // By volume: the rule of every customer without a company's contract at 300 a m3, FB's agent's contract at 200; the local delivery quote from warehouse 6 to the receiving one 20.
            Guid volume = Guid.NewGuid();
            // This template uses calculate mode 2, against mode 1 for the first template, and
            // holds the volume prices that FV is charged by.
            Execute("INSERT INTO dbo.AgentFreightTemplates (UniqueId, FreightCalculateModeId, FreightTypeId) VALUES (@volume, 2, 1)", new SqlParameter("@volume", volume));
            Execute("INSERT INTO dbo.Agent2FreightTemplatePriceDetails (ID, DeletionStateCode, StartValue, EndValue, Price, RuleId, TemplateId) VALUES (44, 0, 0, 100, 300, 'A7B29ED5-B5FB-4B47-BFF1-3005FC62D15F', @volume), (45, 0, 0, 100, 200, @contract, @volume)",
                new SqlParameter("@contract", contract), new SqlParameter("@volume", volume));
            Execute("INSERT INTO dbo.ExpressFreightQuotes (FromWarehouseId, ToWarehouseId, FreightTypeId, MinWeight, MaxWeight, Freight) VALUES (6, @to, 1, 0, 1000, 20)", new SqlParameter("@to", to));
            Func<string, JObject> post = box =>
            {
                // The message carries node type 1 and names the box by serial number in
                // ValueString.
                string model = new JObject { ["StatusNodeType"] = 1, ["StatusNodeValue"] = new JObject { ["ValueString"] = box }, ["CreatedOn"] = DateTime.Now }.ToString();
                return JObject.Parse(client.PostAsync("api/DealFeeServiceMessage", new StringContent(new JObject { ["App_Key"] = appKey, ["ModelString"] = model,
                    ["Sign"] = Sign(("App_Key", appKey), ("ModelString", model)) }.ToString(), Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result);
            };

            // Each call posts one box. The status of FA's answer and the message of FB's answer
            // are joined into one comparison.
            Assert.Equal("200 Success", (int)post("FA" + tag)["Status"] + " " + (string)post("FB" + tag)["Message"]);
            Assert.Equal(new[] { 200, 200 }, new[] { (int)post("FV" + tag)["Status"], (int)post("FM" + tag)["Status"] });
            var refused = post("FX" + tag);

            Assert.Equal(403, (int)refused["Status"]);
            // The refusal is checked by its status 403 and by part of its message.
            Assert.Contains("未找到仓库属性", (string)refused["Message"]);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The charge is read from the box's row at the receiving warehouse, the one with
                // no target.
                Func<string, decimal?> charged = no => db.StockOutBoxes.Single(b => b.BoxSerialNo == no && b.TargetWarehouseId == null).ShouldIncomeCN2THFreightAmount;
                // FV: 0.3 m3 (not marked up, the report's box sync does not hold it) at 300, and the local quote.
                // FM: 40 less the day's discount, 16.67% of it, 6.67 as deducted and as recorded.
                Assert.Equal(new decimal?[] { 40, 30, null, 110, 33.33m }, new[] { charged("FA" + tag), charged("FB" + tag), charged("FX" + tag), charged("FV" + tag), charged("FM" + tag) });
                // The discount recorded for FM is 40 less 33.33, which is 6.67.
                Assert.Equal(6.67m, db.CustomerMemberDayOrders.Single(o => o.CustomerOrderNo == "FM" + tag).DiscountAmount);
                // FB's settlement cost is 20, its 10 kg at the contract price of 2.
                Assert.Equal(20m, db.StockOutBoxes2Settlements.Single(s => s.BoxSerialNo == "FB" + tag).SettlementCost);
                // FA has no settlement row, because it has no agent.
                Assert.False(db.StockOutBoxes2Settlements.Any(s => s.BoxSerialNo == "FA" + tag));
            }
        }
    }
}
