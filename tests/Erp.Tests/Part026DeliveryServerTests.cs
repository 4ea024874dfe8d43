/*
 * Xunit tests of the delivery-order routes of the Orders API, run through the in-process
 * HttpClient against SQL Server, plus one test that calls DeliveryExpressManage directly.
 * AddDeliveryOrder seeds an order row with overridable defaults, and SignedPost fills in and signs
 * the common request fields, so each test names only its own fields. Most tests seed a second
 * customer with their own box or address and check that each route refuses it with a specific
 * error code. Each test then checks the rows, balance or freight that the accepted request
 * produced.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API's delivery orders of a customer's boxes (025's DeliveryExpressManage .SelfPickUp, .HomeDelivery, .CreateByTypeOrAddress, .HomeDeliveryNew, .Write) through the
    /// in-memory server on the SQL Server stand-in: the lists, a delivery order's boxes, a pick-up order made and its freight paid.
    /// </summary>
    public partial class Part026OrdersApiRoutesTests
    {
        /// <summary>A delivery order of the customer at warehouse 1; its id.</summary>
        long AddDeliveryOrder(long customer, string order, params (string Column, object Value)[] values)
        {
            // The defaults give a status 10 order at warehouse 1, created now, under the
            // customer's code.
            var defaults = new[] { ("OrderNo", (object)order), ("CustomerCode", CustomerCode(customer)), ("StatuId", 10), ("WarehouseId", 1), ("CreatedOn", DateTime.Now) };
            // A default is dropped when the caller passes the same column. For example,
            // ("StatuId", 5) replaces StatuId 10 and leaves the other four defaults.
            Insert("logistics.TransnationalExpressOrders", defaults.Where(d => !values.Any(v => v.Column == d.Item1)).Concat(values).ToArray());
            // The new id is looked up by OrderNo, so each call needs an order number not used
            // before.
            return Convert.ToInt64(Execute("SELECT TransnationalId FROM logistics.TransnationalExpressOrders WHERE OrderNo = @no", new SqlParameter("@no", order)));
        }

        JObject SignedPost(string route, string key, JObject body, params string[] signed)
        {
            // UniqueId is fresh on every call, so repeating a SignedPost sends a new request id
            // each time.
            body["App_Key"] = appKey; body["Language"] = "EN"; body["UniqueId"] = Guid.NewGuid().ToString();
            // The named fields plus App_Key, Language and UniqueId are signed, each read back from
            // the body as a string. Number fields such as TypeId are therefore signed in their
            // text form.
            body["Sign"] = Sign(signed.Concat(new[] { "App_Key", "Language", "UniqueId" }).Select(n => (n, (string)body[n])).ToArray());
            return Send(new HttpRequestMessage(HttpMethod.Post, route) { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, key);
        }

        [Fact]
        public void The_delivery_lists_give_the_stocked_out_orders_or_by_status_the_ones_not_stocked_out()
        {
            string key = Guid.NewGuid().ToString("N"), gone = Unique("DL"), waiting = Unique("DL"), id = Guid.NewGuid().ToString();
            long customer = SignIn(key);
            AddDeliveryOrder(customer, gone, ("StockOutOn", DateTime.Now));
            AddDeliveryOrder(customer, waiting);
            var query = new[] { ("app_key", appKey), ("page_size", "10"), ("page_index", "1"), ("language", "EN"), ("uniqueid", id) };
            // The signed names differ in case from the query names (App_Key against app_key), and
            // the signature is computed over the signed set.
            var signed = new[] { ("App_Key", appKey), ("page_size", "10"), ("page_index", "1"), ("Language", "EN"), ("UniqueId", id) };

            // status_id "true" asks for the stocked-out list; only the order given StockOutOn is
            // returned.
            var stockedOut = Get("api/DeliveryServer", key, signed.Concat(new[] { ("status_id", "true") }).ToArray(), query.Concat(new[] { ("status_id", "true") }).ToArray());
            // statu_id 3 asks by status for orders not stocked out. start_date and end_date go in
            // the query but are not signed.
            var notOut = Get("api/DeliveryServer", key, signed.Concat(new[] { ("statu_id", "3") }).ToArray(), query.Concat(new[] { ("start_date", ""), ("end_date", ""), ("statu_id", "3") }).ToArray());

            Assert.Equal(new[] { gone }, stockedOut["DeliverExpresses"].Select(d => (string)d["SerialNo"]));
            Assert.Equal(new[] { waiting }, notOut["DeliverExpresses"].Select(d => (string)d["SerialNo"]));
        }

        [Fact]
        public void A_delivery_orders_detail_lists_its_boxes()
        {
            string key = Guid.NewGuid().ToString("N"), order = Unique("DD"), serial = Unique("BX"), id = Guid.NewGuid().ToString();
            long customer = SignIn(key);
            long box = AddBox(customer, serial, ("AbroadBoxWeight", 2.5m));
            // The box is put on the delivery order through an item row.
            Insert("logistics.TransnationalExpressOrderItems", ("TransnationalId", AddDeliveryOrder(customer, order)), ("BoxId", box));

            var detail = Get("api/DeliveryServer", key, new[] { ("App_Key", appKey), ("UniqueId", id), ("Language", "EN"), ("SerialNo", order) },
                ("SerialNo", order), ("app_key", appKey), ("language", "EN"), ("uniqueid", id));

            // Each box is listed by its serial, in the field spelt Serail, and by its weight of
            // 2.5.
            Assert.Equal(serial + " 2.5", (string)detail["BoxList"].Single()["Serail"] + " " + (decimal)detail["BoxList"].Single()["AbroadWeight"]);
        }

        [Fact]
        public void A_pick_up_order_takes_the_received_boxes_each_on_its_own_package_types_order_and_refuses_a_box_on_another_order_or_of_another_customer()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            // Warehouse 1 gets district 5 and an address. If there was no row to update, the
            // insert below adds it with the same values.
            Execute("UPDATE logistics.Warehouses SET DistrictId = 5, Address = 'dock 1' WHERE WarehouseId = 1");
            if (Convert.ToInt32(Execute("SELECT COUNT(*) FROM logistics.Warehouses WHERE WarehouseId = 1")) == 0)
                Insert("logistics.Warehouses", ("WarehouseId", 1), ("DistrictId", 5), ("Address", "dock 1"));
            long box = AddBox(customer, Unique("BP"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 40));
            long ordinary = AddBox(customer, Unique("BP"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 10));
            // All three boxes are received and, through the update below, in stock status 10. The
            // third belongs to a second customer.
            long theirs = AddBox(SignIn(Guid.NewGuid().ToString("N")), Unique("BP"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 10));
            Execute("UPDATE logistics.StockOutBoxes SET InStockStatusId = 10 WHERE BoxId IN (@a, @b, @c)", new SqlParameter("@a", box), new SqlParameter("@b", ordinary), new SqlParameter("@c", theirs));
            // Each call sends both of this customer's boxes for pick-up (TypeId 2) with no fee.
            Func<JObject> order = () => SignedPost("api/DeliveryServer", key, new JObject { ["TypeId"] = 2, ["AllDeliveryFee"] = 0, ["BoxList"] = new JArray(new JObject { ["BoxId"] = box }, new JObject { ["BoxId"] = ordinary }) }, "TypeId", "AllDeliveryFee");

            // A box of another customer is refused with 300.177.60.
            Assert.Equal("300.177.60", (string)SignedPost("api/DeliveryServer", key, new JObject { ["TypeId"] = 2, ["AllDeliveryFee"] = 0, ["BoxList"] = new JArray(new JObject { ["BoxId"] = theirs }) }, "TypeId", "AllDeliveryFee")["ErrCode"]);
            Assert.Null((string)order()["ErrCode"]);
            var refused = order();
            // Repeating the order after the boxes are already on orders is refused with 300.177.63
            // and a FAILURE body.
            Assert.Equal("300.177.63 FAILURE", refused["ErrCode"] + " " + refused["Body"]);
            // The order holding the freight type 40 box has PickUpTypeId 5, PackageTypeId 10 and
            // status 10.
            Assert.Equal("5 10 10", Execute("SELECT CAST(o.PickUpTypeId AS nvarchar(5)) + ' ' + CAST(o.PackageTypeId AS nvarchar(5)) + ' ' + CAST(o.StatuId AS nvarchar(5)) FROM logistics.TransnationalExpressOrders o JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId WHERE i.BoxId = @box", new SqlParameter("@box", box)));
            Func<long, object> types = b => Execute("SELECT CAST(COUNT(*) AS nvarchar(5)) + ':' + CAST(MIN(o.PackageTypeId) AS nvarchar(5)) FROM logistics.TransnationalExpressOrders o JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId WHERE i.BoxId = @box", new SqlParameter("@box", b));
            // Each box is on exactly one order. The type 40 box gets package type 10 and the type
            // 10 box gets package type 5, so one request made two orders.
            Assert.Equal("1:10 1:5", types(box) + " " + types(ordinary));
        }

        [Fact]
        public void A_delivery_order_refused_while_another_is_under_way_leaves_that_ones_guard()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            var cache = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            // The guard key is "DeliveryExpress" followed by the customer id, and its value is the
            // id as text.
            string guard = "DeliveryExpress" + customer;
            try
            {
                var routes = new[] { "api/DeliveryServer", "api/DeliveryServerByNew" };
                var refused = routes.Select(route =>
                {
                    // The guard is set again before each route, so each route finds an order under
                    // way.
                    cache.SetObject<string>(guard, customer.ToString(), DateTime.Now.AddMinutes(3));
                    var answer = SignedPost(route, key, new JObject { ["TypeId"] = 2, ["AllDeliveryFee"] = 0, ["BoxList"] = new JArray() }, "TypeId", "AllDeliveryFee");
                    // Reading the guard after the answer shows whether the refused call removed
                    // it.
                    return route + " " + answer["Body"] + " " + cache.GetObject<string>(guard);
                }).ToList();

                // Both routes answer FAILURE and leave the guard holding the customer id.
                Assert.Equal(routes.Select(route => route + " FAILURE " + customer), refused);
            }
            finally
            {
                // The guard is removed even when an assertion fails, so a leftover guard cannot
                // block this customer's later orders.
                cache.Remove(guard);
            }
        }

        [Fact]
        public void Paying_a_delivery_orders_freight_moves_it_on_and_takes_the_amount_from_the_balance_and_leaves_another_customers_order_unpaid()
        {
            string key = Guid.NewGuid().ToString("N"), order = Unique("DP");
            long customer = SignInOnSite(key);
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The pay password "secret" and a K16 balance of 20 are what the freight payment
                // checks against.
                db.MemberLoginAccounts.Single(a => a.CustomerId == customer).Password = "secret";
                db.Customers.Single(c => c.CustomerId == customer).DefaultCurrencyCode = "K16";
                db.BalanceDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BalanceDetail>(b => { b.CustomerId = customer; b.Income = 20; b.Balance = 20; b.CurrencyCode = "K16"; }));
                db.SaveChanges();
            }
            // Status 5 with 7.5 freight owed is the state from which payment moves an order on.
            long delivery = AddDeliveryOrder(customer, order, ("StatuId", 5), ("ShouldCustomerAbroadFreight", 7.5m));
            string theirs = Unique("DP");
            long other = AddDeliveryOrder(SignIn(Guid.NewGuid().ToString("N")), theirs, ("StatuId", 5), ("ShouldCustomerAbroadFreight", 7.5m));

            // Paying another customer's order is tried first; its answer is not checked, only that
            // the order is left unpaid.
            SignedPost("api/DeliveryServerFreight", key, new JObject { ["PayPwd"] = "secret", ["WarehouseId"] = 1, ["DeliveryIds"] = new JArray(other) }, "PayPwd", "WarehouseId");
            var paid = SignedPost("api/DeliveryServerFreight", key, new JObject { ["PayPwd"] = "secret", ["WarehouseId"] = 1, ["DeliveryIds"] = new JArray(delivery) }, "PayPwd", "WarehouseId");

            Assert.Equal(200, (int)paid["ReturnCode"]);
            // The paid order goes to status 10 with 7.5 as actual freight. The float cast prints
            // 7.5 without the decimal's trailing zeros.
            Assert.Equal("10 7.5", Execute("SELECT CAST(StatuId AS nvarchar(5)) + ' ' + CAST(CAST(ActualCustomerAbroadFreight AS float) AS nvarchar(10)) FROM logistics.TransnationalExpressOrders WHERE OrderNo = @no", new SqlParameter("@no", order)));
            // ISNULL turns a missing PayFreightById into an empty string, so "5" alone means
            // status 5 and no payer.
            Assert.Equal("5", Execute("SELECT CAST(StatuId AS nvarchar(5)) + ISNULL(CAST(PayFreightById AS nvarchar(20)), '') FROM logistics.TransnationalExpressOrders WHERE OrderNo = @no", new SqlParameter("@no", theirs)));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // Only 7.5 is taken from this customer's balance, so the refused attempt charged
                // nothing.
                Assert.Equal(7.5m, db.BalanceDetails.Where(b => b.CustomerId == customer).Sum(b => b.Pay));
            }
        }

        [Fact]
        public void A_delivery_order_takes_the_customers_received_box_to_its_own_address_in_the_warehouses_city_only()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            int ware = 700000 + new Random().Next(99999), city = new Random().Next(100000, 999999);
            // Each call adds a district in the given city and returns its id, taken as the highest
            // DistrictId.
            Func<int, long> district = c => { Insert("dbo.Districts", ("CityId", c), ("DistrictName", "d"), ("EnName", "d"), ("CnName", "d")); return Convert.ToInt64(Execute("SELECT MAX(DistrictId) FROM dbo.Districts")); };
            Insert("logistics.Warehouses", ("WarehouseId", ware), ("DistrictId", district(city)));
            Insert("dbo.Warehouses", ("WarehouseId", ware), ("WarehouseTypeId", 10));
            Func<long, long> address = d => { Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("DistrictId", d), ("Address", "street 3"), ("ReceiverName", "Sok"), ("Mobile", "012"), ("LatSize", "11.5"), ("LngSize", "104.9")); return Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses")); };
            // The near address is in the warehouse's city and the far one in city + 1. The third
            // is created for this customer and then handed to the other customer.
            long near = address(district(city)), far = address(district(city + 1)), theirs = address(district(city)), other = SignIn(Guid.NewGuid().ToString("N"));
            Execute("UPDATE dbo.CustomerReceiveAddresses SET CustomerId = @other WHERE AddressId = @a", new SqlParameter("@other", other), new SqlParameter("@a", theirs));
            long box = AddBox(customer, Unique("BD"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 40)), otherBox = AddBox(other, Unique("BD"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 40));
            // Both boxes are moved to the new warehouse, whose district is in city.
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware WHERE BoxId IN (@box, @other)", new SqlParameter("@ware", ware), new SqlParameter("@box", box), new SqlParameter("@other", otherBox));
            Func<long, long, JObject> order = (a, b) => SignedPost("api/DeliveryServer", key, new JObject { ["TypeId"] = 1, ["AllDeliveryFee"] = 0, ["AddressId"] = a, ["BoxList"] = new JArray(new JObject { ["BoxId"] = b }) }, "TypeId", "AllDeliveryFee", "AddressId");

            // Another customer's address with this customer's box gives 300.177.2. This customer's
            // near address with the other customer's box gives 300.177.6.
            Assert.Equal("300.177.2 300.177.6", order(theirs, box)["ErrCode"] + " " + order(near, otherBox)["ErrCode"]);
            // An address in another city than the warehouse's is refused with 100.152.22.
            Assert.Equal("100.152.22", (string)order(far, box)["ErrCode"]);
            Assert.Null((string)order(near, box)["ErrCode"]);
            // The order takes the box with PickUpTypeId 1, PackageTypeId 10 and the address text
            // copied from the near address.
            Assert.Equal("1 10 street 3", Execute("SELECT CAST(o.PickUpTypeId AS nvarchar(5)) + ' ' + CAST(o.PackageTypeId AS nvarchar(5)) + ' ' + o.Address FROM logistics.TransnationalExpressOrders o JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId WHERE i.BoxId = @box", new SqlParameter("@box", box)));
        }

        [Fact]
        public void A_delivery_order_of_a_stored_box_and_a_box_without_storage_puts_each_on_its_own_storages_order_only()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            int ware = 700000 + new Random().Next(99999), city = new Random().Next(100000, 999999);
            Insert("dbo.Districts", ("CityId", city), ("DistrictName", "d"), ("EnName", "d"), ("CnName", "d"));
            long district = Convert.ToInt64(Execute("SELECT MAX(DistrictId) FROM dbo.Districts"));
            Insert("logistics.Warehouses", ("WarehouseId", ware), ("DistrictId", district));
            Insert("dbo.Warehouses", ("WarehouseId", ware), ("WarehouseTypeId", 10));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("DistrictId", district), ("Address", "street 3"), ("ReceiverName", "Sok"), ("Mobile", "012"), ("LatSize", "11.5"), ("LngSize", "104.9"));
            long address = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            // Both boxes are freight type 10; only the first has StorageId 7.
            long stored = AddBox(customer, Unique("BS"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 10), ("StorageId", 7L));
            long loose = AddBox(customer, Unique("BS"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 10));
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware WHERE BoxId IN (@a, @b)", new SqlParameter("@ware", ware), new SqlParameter("@a", stored), new SqlParameter("@b", loose));

            Assert.Null((string)SignedPost("api/DeliveryServer", key, new JObject { ["TypeId"] = 1, ["AllDeliveryFee"] = 0, ["AddressId"] = address, ["BoxList"] = new JArray(new JObject { ["BoxId"] = stored }, new JObject { ["BoxId"] = loose }) }, "TypeId", "AllDeliveryFee", "AddressId")["ErrCode"]);
            Func<long, object> storages = b => Execute("SELECT CAST(COUNT(*) AS nvarchar(5)) + ':' + CAST(MIN(ISNULL(o.StorageId, 0)) AS nvarchar(5)) FROM logistics.TransnationalExpressOrders o JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId WHERE i.BoxId = @box", new SqlParameter("@box", b));
            // Each box is on one order. The stored box's order carries StorageId 7, and the loose
            // box's order has none, shown as 0 by ISNULL.
            Assert.Equal("1:7 1:0", storages(stored) + " " + storages(loose));
        }

        [Fact]
        public void A_flash_deliverys_expected_freight_is_the_sites_band_of_the_boxs_or_the_orders_boxes_weight()
        {
            string key = Guid.NewGuid().ToString("N"), single = Unique("BF");
            long customer = SignIn(key);
            object site = Execute("SELECT WebsiteId FROM [SSO].[FrontWebsites] WHERE AppKey = @key", new SqlParameter("@key", appKey));
            // The site's existing quotes are deleted so that only the two bands below apply.
            Execute("DELETE FROM dbo.FlashDeliveryFreightQuotes WHERE WebsiteId = @site", new SqlParameter("@site", site));
            Insert("dbo.FlashDeliveryFreightQuotes", ("WebsiteId", site), ("MinWeight", 0m), ("MaxWeight", 5m), ("Freight", 9m));
            // Weights from 0 to 5 cost 9, and weights from 5 to 50 cost 20.
            Insert("dbo.FlashDeliveryFreightQuotes", ("WebsiteId", site), ("MinWeight", 5m), ("MaxWeight", 50m), ("Freight", 20m));
            AddBox(customer, single, ("AbroadBoxWeight", 3m));
            long order = AddDeliveryOrder(customer, Unique("DF"));
            // The order holds boxes of 3 and 4, 7 in total.
            foreach (var weight in new[] { 3m, 4m })
                Insert("logistics.TransnationalExpressOrderItems", ("TransnationalId", order), ("BoxId", AddBox(customer, Unique("BF"), ("AbroadBoxWeight", weight))));

            var byBox = SignedPost("api/FlashDeliveryBoxExpectFreight", key, new JObject { ["BoxSerialNo"] = single }, "BoxSerialNo");
            var byOrder = SignedPost("api/FlashDeliveryBoxExpectFreight", key, new JObject { ["TransnationalId"] = order }, "TransnationalId");

            // The single 3-weight box falls in the first band (9). The order's 3 + 4 = 7 falls in
            // the second band (20).
            Assert.Equal("9 20", (decimal)byBox["freight"] + " " + (decimal)byOrder["freight"]);
        }

        [Fact]
        public void A_2025_delivery_order_takes_a_received_box_to_the_address_once_and_another_customers_box_or_address_none()
        {
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            int ware = 700000 + new Random().Next(99999);
            // The warehouse row exists only in dbo.Warehouses, type 10; the boxes are moved to it
            // below.
            Insert("dbo.Warehouses", ("WarehouseId", ware), ("WarehouseTypeId", 10));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("DistrictId", 5), ("Address", "street 8"), ("ReceiverName", "Sok"), ("Mobile", "012"), ("LatSize", "11.5"), ("LngSize", "104.9"));
            long address = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            long box = AddBox(customer, Unique("BN"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 40));
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware WHERE BoxId = @box", new SqlParameter("@ware", ware), new SqlParameter("@box", box));
            Func<JObject> order = () => SignedPost("api/DeliveryServerByNew", key, new JObject { ["TypeId"] = 1, ["AllDeliveryFee"] = 0, ["AddressId"] = address, ["BoxList"] = new JArray(new JObject { ["BoxId"] = box }) }, "TypeId", "AllDeliveryFee", "AddressId");
            long other = SignIn(Guid.NewGuid().ToString("N")), theirs = AddBox(other, Unique("BN"), ("ReceivedOn", DateTime.Now), ("CalculateFreightTypeId", 40));
            // The other customer's box is also set to stock status 10, so it differs from this
            // customer's box mainly in its owner.
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware, InStockStatusId = 10 WHERE BoxId = @box", new SqlParameter("@ware", ware), new SqlParameter("@box", theirs));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", other), ("DistrictId", 5), ("Address", "street 9"), ("ReceiverName", "Dara"), ("Mobile", "013"), ("LatSize", "11.5"), ("LngSize", "104.9"));
            long theirAddress = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            Func<int, long, long, object> refused = (type, a, b) => SignedPost("api/DeliveryServerByNew", key, new JObject { ["TypeId"] = type, ["AllDeliveryFee"] = 0, ["AddressId"] = a, ["BoxList"] = new JArray(new JObject { ["BoxId"] = b }) }, "TypeId", "AllDeliveryFee", "AddressId")["ErrCode"];

            // Another customer's box is refused with 300.177.60 under TypeId 3 and TypeId 1 alike.
            // Another customer's address is refused with 300.177.67.
            Assert.Equal("300.177.60 300.177.60 300.177.67", refused(3, address, theirs) + " " + refused(1, address, theirs) + " " + refused(1, theirAddress, box));
            Assert.Null((string)order()["ErrCode"]);
            // The same box sent again is refused with 300.177.63.
            Assert.Equal("300.177.63", (string)order()["ErrCode"]);
            // The order takes PickUpTypeId 1, PackageTypeId 10, status 10 and the address text.
            Assert.Equal("1 10 10 street 8", Execute("SELECT CAST(o.PickUpTypeId AS nvarchar(5)) + ' ' + CAST(o.PackageTypeId AS nvarchar(5)) + ' ' + CAST(o.StatuId AS nvarchar(5)) + ' ' + o.Address FROM logistics.TransnationalExpressOrders o JOIN logistics.TransnationalExpressOrderItems i ON i.TransnationalId = o.TransnationalId WHERE i.BoxId = @box", new SqlParameter("@box", box)));
        }

        [Fact]
        public void A_pick_up_service_set_on_waiting_orders_gives_them_the_address_and_window_once_and_not_on_another_customers_order_or_address()
        {
            string key = Guid.NewGuid().ToString("N"), order = Unique("DS");
            long customer = SignIn(key);
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("DistrictId", 5), ("Address", "locker 4"), ("ReceiverName", "Sok"), ("Mobile", "012"));
            long address = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            // Both orders use AddDeliveryOrder's defaults, status 10 at warehouse 1.
            long delivery = AddDeliveryOrder(customer, order), other = SignIn(Guid.NewGuid().ToString("N")), theirs = AddDeliveryOrder(other, Unique("DS"));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", other), ("DistrictId", 5), ("Address", "locker 9"), ("ReceiverName", "Dara"), ("Mobile", "013"));
            long theirAddress = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            // The window is sent as plain strings and is signed along with the type, fee and
            // address.
            Func<long, long, JObject> setupOn = (d, a) => SignedPost("api/SetupDeliveryService", key, new JObject { ["DeliveryServiceTypeId"] = 1, ["AllDeliveryFee"] = 0, ["AddressId"] = a,
                ["ExpectStartTime"] = "2026-12-20 09:00", ["ExpectEndTime"] = "2026-12-20 12:00", ["Deliverys"] = new JArray(new JObject { ["TransnationalId"] = d }) },
                "DeliveryServiceTypeId", "AllDeliveryFee", "AddressId", "ExpectStartTime", "ExpectEndTime");
            Func<JObject> setup = () => setupOn(delivery, address);

            // Another customer's order is answered with the not-found message shown. Another
            // customer's address is answered with 300.1.1.
            Assert.Equal("未找到配送单信息！ 300.1.1", setupOn(theirs, address)["Message"] + " " + setupOn(delivery, theirAddress)["ErrCode"]);
            Assert.Null((string)setup()["ErrCode"]);
            var again = setup();
            // The service type can be set only once, so the second call is refused with FAILURE
            // and the message shown.
            Assert.Equal("FAILURE 只允许设置一次服务类型！", again["Body"] + " " + again["Message"]);
            // Style 120 prints yyyy-mm-dd hh:mi:ss, and nvarchar(16) cuts it to the minute. The
            // order got PickUpTypeId 5, the address and the window start.
            Assert.Equal("5 locker 4 2026-12-20 09:00", Execute("SELECT CAST(PickUpTypeId AS nvarchar(5)) + ' ' + Address + ' ' + CONVERT(nvarchar(16), ExpectPickUpTime, 120) FROM logistics.TransnationalExpressOrders WHERE OrderNo = @no", new SqlParameter("@no", order)));
        }

        [Fact]
        public void The_delivery_orders_that_no_route_makes_refuse_another_customers_address_or_box()
        {
            long customer = SignIn(Guid.NewGuid().ToString("N")), other = SignIn(Guid.NewGuid().ToString("N"));
            // Both boxes carry verification code "V1", which the request repeats, so only
            // ownership differs between them.
            long mine = AddBox(customer, Unique("BU"), ("VerificationCode", "V1")), theirs = AddBox(other, Unique("BU"), ("VerificationCode", "V1"));
            Func<long, long> address = c => { Insert("dbo.CustomerReceiveAddresses", ("CustomerId", c), ("DistrictId", 5), ("Address", "street 9"), ("ReceiverName", "Dara"), ("Mobile", "013"), ("LatSize", "11.5"), ("LngSize", "104.9")); return Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses")); };
            long own = address(customer), theirAddress = address(other);
            Func<long, long, Mellatec.Api.Request.CreateDeliveryExpressRequest> request = (a, b) => new Mellatec.Api.Request.CreateDeliveryExpressRequest { TypeId = 1, AddressId = a, Language = "EN",
                BoxList = new System.Collections.Generic.List<Mellatec.Api.Domain.TransportBox> { new Mellatec.Api.Domain.TransportBox { BoxId = b, VerificationCode = "V1" } } };
            // The manager is called directly, without HTTP or signing, for each of its create
            // methods.
            var manage = new PelbeRex.OrdersApi.Core.DeliveryExpressManage();
            // Assert.Throws fails the test unless the call throws MellatecException, and returns
            // the exception, so the error code can be collected.
            Func<Action, string> refused = call => Assert.Throws<Mellatec.MellatecException>(call).ErrorCode;

            // Another customer's address gives 300.177.67 in all four methods. Another customer's
            // box gives 300.177.60 in the two methods tried with it.
            Assert.Equal(new[] { "300.177.67", "300.177.67", "300.177.67", "300.177.67", "300.177.60", "300.177.60" }, new[] {
                refused(() => manage.CreateTransportPackage(request(theirAddress, mine), customer)), refused(() => manage.CreateTransportPackageByAddress(request(theirAddress, mine), customer)),
                refused(() => manage.CreateTransportPackageByPeiSong(request(theirAddress, mine), customer)), refused(() => manage.CreateTransportPackageByNew(request(theirAddress, mine), customer)),
                refused(() => manage.CreateTransportPackageByPeiSong(request(own, theirs), customer)), refused(() => manage.CreateTransportPackageByNew(request(own, theirs), customer)) });
        }

        [Fact]
        public void A_flash_delivery_order_of_a_box_pays_its_band_freight_from_the_balance_and_takes_no_other_customers_box_or_address()
        {
            string key = Guid.NewGuid().ToString("N"), serial = Unique("BL");
            long customer = SignInOnSite(key);
            object site = Execute("SELECT WebsiteId FROM [SSO].[FrontWebsites] WHERE AppKey = @key", new SqlParameter("@key", appKey));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                db.Customers.Single(c => c.CustomerId == customer).DefaultCurrencyCode = "K16";
                db.BalanceDetails.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.BalanceDetail>(b => { b.CustomerId = customer; b.Income = 20; b.Balance = 20; b.CurrencyCode = "K16"; }));
                db.SaveChanges();
            }
            // Only the one band from 0 to 5 costing 3 is left for the site.
            Execute("DELETE FROM dbo.FlashDeliveryFreightQuotes WHERE WebsiteId = @site", new SqlParameter("@site", site));
            Insert("dbo.FlashDeliveryFreightQuotes", ("WebsiteId", site), ("MinWeight", 0m), ("MaxWeight", 5m), ("Freight", 3m));
            int ware = 700000 + new Random().Next(99999);
            Insert("dbo.Warehouses", ("WarehouseId", ware), ("WarehouseTypeId", 10), ("LatSize", "11.55"), ("LngSize", "104.92"), ("Mobile", "099"), ("WarehouseEnName", "Dock"));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", customer), ("DistrictId", 5), ("Address", "street 8"), ("ReceiverName", "Sok"), ("Mobile", "012"), ("LatSize", "11.5"), ("LngSize", "104.9"));
            long address = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            // The box weighs 2, inside the one band.
            long box = AddBox(customer, serial, ("ReceivedOn", DateTime.Now), ("AbroadBoxWeight", 2m), ("CalculateFreightTypeId", 40));
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware WHERE BoxId = @box", new SqlParameter("@ware", ware), new SqlParameter("@box", box));

            long other = SignIn(Guid.NewGuid().ToString("N")), theirs = AddBox(other, Unique("BL"), ("ReceivedOn", DateTime.Now), ("AbroadBoxWeight", 2m), ("CalculateFreightTypeId", 40));
            Execute("UPDATE logistics.StockOutBoxes SET WarehouseId = @ware WHERE BoxId = @box", new SqlParameter("@ware", ware), new SqlParameter("@box", theirs));
            Insert("dbo.CustomerReceiveAddresses", ("CustomerId", other), ("DistrictId", 5), ("Address", "street 9"), ("ReceiverName", "Dara"), ("Mobile", "013"), ("LatSize", "11.5"), ("LngSize", "104.9"));
            long theirAddress = Convert.ToInt64(Execute("SELECT MAX(AddressId) FROM dbo.CustomerReceiveAddresses"));
            Func<long, long, JObject> flash = (a, b) => SignedPost("api/DeliveryServerByNew", key, new JObject { ["TypeId"] = 2, ["AllDeliveryFee"] = 0, ["AddressId"] = a, ["BoxList"] = new JArray(new JObject { ["BoxId"] = b }) }, "TypeId", "AllDeliveryFee", "AddressId");

            // Both refusals come before the accepted order, and the balance check below shows they
            // charged nothing.
            Assert.Equal("300.177.67 300.177.60", flash(theirAddress, box)["ErrCode"] + " " + flash(address, theirs)["ErrCode"]);
            var made = flash(address, box);

            Assert.Null((string)made["ErrCode"]);
            // The freight is written to the business express keyed by the box serial.
            Assert.Equal(3m, Convert.ToDecimal(Execute("SELECT FreightAmount FROM dbo.BusinessExpresses WHERE ExpressNo = @no", new SqlParameter("@no", serial))));
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The band freight of 3 is taken from this customer's 20 balance, once.
                Assert.Equal(3m, db.BalanceDetails.Where(b => b.CustomerId == customer).Sum(b => b.Pay));
            }
        }
    }
}
