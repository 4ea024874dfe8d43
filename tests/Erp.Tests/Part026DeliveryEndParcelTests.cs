/*
 * Xunit tests that drive the delivery-freight, end-parcel, pick-up-time, car-track and reminder
 * routes over HTTP and check the results in SQL Server, in RabbitMQ queues or in the JSON answer.
 * AddBagAndParcel and AddSignFailure seed a big bag with one parcel and a sign failure for a
 * tracking number, so the callback and sign-failure tests share that data shape. Drain reads a
 * queue empty, and each queue test calls it before the route so that only the route's own messages
 * are checked afterwards. StartStandIn launches a helper program under stubs/ that serves a
 * tab-separated data file, and its address is stored as the setting the route reads, so the sync
 * routes fetch their remote data from it.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Net.Http;
using System.Text;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API's delivery freight and end-parcel routes (025's DeliveryExpressManage and EndParcelManage) through the
    /// in-memory server on the SQL Server stand-in and the RabbitMQ broker of the setting "RabbitMQ", and the warehouse fence
    /// that the end-parcel sync picks an outlet by.
    /// </summary>
    public partial class Part026OrdersApiRoutesTests
    {
        /// <summary>
        /// Three boxes are seeded but only the first two are named in BoxIds, so the 50 of the
        /// third must not appear in the total.
        /// </summary>
        [Fact]
        public void The_expected_freight_of_a_delivery_order_is_the_local_delivery_freight_of_its_boxes()
        {
            // A fresh key per test keeps this sign-in apart from the other tests that share the
            // class.
            string key = Guid.NewGuid().ToString("N");
            long customer = SignIn(key);
            long first = AddBox(customer, Unique("DF"), ("TH2THFreightAmount", 3.5m));
            long second = AddBox(customer, Unique("DF"), ("TH2THFreightAmount", 4m));
            AddBox(customer, Unique("DF"), ("TH2THFreightAmount", 50m));
            string uniqueId = Guid.NewGuid().ToString();
            var body = new JObject
            {
                ["App_Key"] = appKey, ["Language"] = "EN", ["UniqueId"] = uniqueId, ["IsThirdParty"] = true, ["BoxIds"] = new JArray(first, second),
                ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("UniqueId", uniqueId), ("IsThirdParty", "true"))
            };

            // The body is signed over App_Key, Language, UniqueId and IsThirdParty only, so BoxIds
            // goes unsigned. IsThirdParty is signed as the text "true", the form the signature
            // expects.
            var freight = Send(new HttpRequestMessage(HttpMethod.Post, "api/DeliveryOrderExpectFreight") { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, key);

            // 3.5 + 4 = 7.5, and the boxes are itemised in the order they were sent.
            Assert.Equal(7.5m, (decimal)freight["Amount"]);
            Assert.Equal(new[] { 3.5m, 4m }, freight["AmountDetails"].Select(d => (decimal)d["Amount"]));
        }

        /// <summary>A big bag in the status and one parcel of it; the bag's row id.</summary>
        int AddBagAndParcel(string bag, int bagStatus, string tracking, int parcelStatus)
        {
            using (var db = new ErpEntities())
            {
                var bigBag = SqlServerFixture.New<EndParcel>(b => { b.BigBagID = bag; b.ParcelStatus = bagStatus; });
                db.EndParcels.AddObject(bigBag);
                // This save has to come first, because it is what gives bigBag.Id a value for the
                // detail's ParcelId.
                db.SaveChanges();
                // The logistics code and parent order are built as "L" and "P" plus the tracking
                // number, and the later assertions rebuild them the same way.
                db.EndParcelDetails.AddObject(SqlServerFixture.New<EndParcelDetail>(p => { p.ParcelId = bigBag.Id; p.TrackingNumber = tracking; p.LogisticsOrderCode = "L" + tracking; p.ParentOrder = "P" + tracking; p.LogisStatus = parcelStatus; }));
                db.SaveChanges();
                return bigBag.Id;
            }
        }

        /// <summary>A sign failure of the parcel on a delivery order of warehouse 1; its id.</summary>
        Guid AddSignFailure(string tracking, int number, string status)
        {
            using (var db = new ErpEntities())
            {
                // The order is put at warehouse 1, and its TransnationalId links the sign failure
                // to it.
                var order = SqlServerFixture.New<TransnationalExpressOrder>(o => { o.WarehouseId = 1; o.CreatedOn = DateTime.Now.AddDays(-2); });
                db.TransnationalExpressOrders.AddObject(order);
                db.SaveChanges();
                // IsSend starts false, so a test can see the route turn it true.
                var record = SqlServerFixture.New<TransnationalExpressSignFailed>(r => { r.TransnationalId = order.TransnationalId; r.ExpressNo = tracking; r.IsSend = false; r.FailedOn = DateTime.Now; r.FailedNumber = number; r.FailedStatus = status; r.FailedReasons = "nobody at home"; });
                db.TransnationalExpressSignFaileds.AddObject(record);
                db.SaveChanges();
                return record.UniqueId;
            }
        }

        /// <summary>
        /// The bag starts at status 10 and the parcel at 30, with one unsent sign failure on the
        /// same tracking number.
        /// </summary>
        [Fact]
        public void A_status_callback_moves_the_parcel_and_its_bag_on_and_a_refusal_closes_the_parcels_sign_failures()
        {
            string bag = Unique("BB"), tracking = Unique("TN");
            AddBagAndParcel(bag, 10, tracking, 30);
            Guid failure = AddSignFailure(tracking, 1, "5");
            var items = new JArray(new JObject { ["OrderType"] = "Packet", ["OrderNumber"] = tracking, ["ToStatus"] = 700 },
                new JObject { ["OrderType"] = "BigBag", ["OrderNumber"] = bag, ["ToStatus"] = 20 });

            // When Success is false, the items must not be applied, so the bag is still at 10
            // afterwards.
            Post("api/EndParcelStatusCallBack", new { Success = false, Items = items });
            Assert.Equal(10, Convert.ToInt32(Execute("SELECT ParcelStatus FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
            // The same items are sent again with Success true, and both items are applied.
            var answer = Post("api/EndParcelStatusCallBack", new { Success = true, Items = items });

            Assert.Equal("200", (string)answer["ErrCode"]);
            Assert.Equal(20, Convert.ToInt32(Execute("SELECT ParcelStatus FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
            Assert.Equal(700, Convert.ToInt32(Execute("SELECT LogisStatus FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", tracking))));
            using (var db = new ErpEntities())
            {
                // Applying the Packet item with ToStatus 700 marks the parcel's sign failure as
                // sent.
                Assert.True(db.TransnationalExpressSignFaileds.Single(r => r.UniqueId == failure).IsSend);
            }
        }

        [Fact]
        public void A_status_callback_skips_an_unknown_packet_and_applies_the_items_after_it()
        {
            string bag = Unique("BB");
            AddBagAndParcel(bag, 10, Unique("TN"), 30);
            // The first item names a tracking number that has no parcel row.
            var items = new JArray(new JObject { ["OrderType"] = "Packet", ["OrderNumber"] = Unique("TX"), ["ToStatus"] = 700 },
                new JObject { ["OrderType"] = "BigBag", ["OrderNumber"] = bag, ["ToStatus"] = 20 });

            // The unknown packet does not fail the whole callback: the answer is still 200 and the
            // BigBag item after it still moves the bag to 20.
            Assert.Equal("200", (string)Post("api/EndParcelStatusCallBack", new { Success = true, Items = items })["ErrCode"]);
            Assert.Equal(20, Convert.ToInt32(Execute("SELECT ParcelStatus FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
        }

        [Fact]
        public void A_sign_failure_of_a_parcel_waiting_for_pickup_goes_to_the_last_mile_queue_with_its_attempt_and_status()
        {
            string tracking = Unique("TF");
            // The bag is in status 60 and the parcel in 30; the sign failure records attempt 2
            // with status "5531".
            AddBagAndParcel(Unique("BB"), 60, tracking, 30);
            Guid failure = AddSignFailure(tracking, 2, "5531");
            // The queue is reached at the broker address held in the "RabbitMQ" app setting.
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"]) };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The queue is deleted first so that the BasicGet calls below see only the message
                // from this post.
                channel.QueueDelete(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, false, false);

                var answer = Post("api/EndParcelSignFailed", new { SignFailedIds = new[] { failure } });

                // A null ErrCode is how these routes answer success.
                Assert.Null((string)answer["ErrCode"]);
                var message = channel.BasicGet(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, true);
                Assert.NotNull(message);
                var notice = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                var parcel = notice["LogisticsOrderCodes"].Single();
                // DeliveriedTimes carries the failure's FailedNumber of 2, next to the
                // "L"-prefixed logistics code.
                Assert.Equal("L" + tracking + " 2", (string)parcel["LogisticsOrderCode"] + " " + (int)parcel["DeliveriedTimes"]);
                // Status holds exactly one value, the enum's Failed.
                Assert.Equal(new[] { (int)Mellatec.Api.Enums.EndParcel.LogisStatus.Failed }, notice["Status"].Select(s => (int)s));
                // OpCode comes from FailedStatus and OpRemark from FailedReasons.
                Assert.Equal("5531 nobody at home", (string)notice["OpCode"] + " " + (string)notice["OpRemark"]);
                // A second read finds the queue empty, so the post published exactly one message.
                Assert.Null(channel.BasicGet(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, true));
            }
        }

        [Fact]
        public void A_pushed_parcel_goes_to_the_district_outlet_whose_fence_holds_its_receiver_else_to_the_nearest_as_uncertain()
        {
            // Warehouse district has the fence and sits at 11.60/104.90. Warehouse district + 1
            // has no fence and sits at 11.561/104.911. Both belong to the same district id.
            int platform = new Random().Next(100, 250), district = 900000 + platform;
            string customer = Unique("EP");
            Insert("CRM.Customers", ("CustomerCode", customer), ("CustomerName", "platform"), ("FrontWebsiteId", 1));
            // The platform row ties PlatformType to the customer inserted just above; the pushes
            // below name this platform.
            Insert("dbo.ExpressPlatforms", ("ID", (byte)platform), ("CustomerCode", customer), ("PlatformType", platform));
            Insert("dbo.Warehouses", ("WarehouseId", district), ("DistrictId", district), ("WebsiteId", 1), ("LatSize", "11.60"), ("LngSize", "104.90"));
            Insert("dbo.Warehouses", ("WarehouseId", district + 1), ("DistrictId", district), ("WebsiteId", 1), ("LatSize", "11.561"), ("LngSize", "104.911"));
            // The fence is the square with latitudes 11.55 to 11.57 and longitudes 104.90 to
            // 104.92, stored corner by corner in Sort order.
            var square = new[] { (11.55, 104.90), (11.55, 104.92), (11.57, 104.92), (11.57, 104.90) };
            for (int i = 0; i < square.Length; i++)
            {
                Insert("dbo.WarehouseElectronicFences", ("WarehouseId", district), ("RegionIsoCode", "CN"), ("Sort", i), ("LatSize", square[i].Item1), ("LngSize", square[i].Item2));
            }
            string inside = Unique("TI"), outside = Unique("TO"), bag = Unique("BI");
            // The inside parcel is pushed twice: once with a big bag, and once more with a product
            // and no bag. The outside parcel lies at 11.58, north of the fence.
            foreach (var (tracking, lat, parcel) in new[] { (inside, "11.56", JObject.FromObject(new { ParcelQuantity = 1, BigBagID = bag })), (outside, "11.58", JObject.FromObject(new { ParcelQuantity = 1 })),
                (inside, "11.56", JObject.FromObject(new { ParcelQuantity = 1, Products = new[] { new { Name = "cup", Quantity = 1 } } })) })
            {
                Post("api/EndParcels", new { PlatformType = platform, ParcelType = 3, TrackingNumber = tracking, LogisticsOrderCode = "L" + tracking, ReceiverName = "Sok",
                    ReceiverProvince = "Phnom Penh", ReceiverCity = "Phnom Penh", ReceiverDistrict = "Daun Penh", ReceiverDistrictId = district, ReceiverLat = lat, ReceiverLng = "104.91", Parcel = parcel });
            }
            object bagId = Execute("SELECT Id FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag));
            // Both the parcel row and the product row from the second push carry the bag's id, so
            // the later push kept the parcel in the bag from the first push.
            Assert.Equal(bagId + " " + bagId, Execute("SELECT d.ParcelId FROM dbo.EndParcelDetails d WHERE d.TrackingNumber = @no", new SqlParameter("@no", inside)) + " "
                + Execute("SELECT p.ParcelId FROM dbo.EndParcelDetailProducts p JOIN dbo.EndParcelDetails d ON d.Id = p.ParcelItemId WHERE d.TrackingNumber = @no", new SqlParameter("@no", inside)));

            // The receiver at 11.56/104.91 lies inside the fence, so it goes to the fenced
            // warehouse, even though district + 1 is nearer (0.001 away in each axis, against 0.04
            // and 0.01).
            Assert.Equal(district, Convert.ToInt32(Execute("SELECT TargetWarehouseId FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", inside))));
            // 11.58/104.91 is outside the fence. District + 1 is 0.019 and 0.001 away, against
            // 0.02 and 0.01 for district, so the nearer one is chosen.
            Assert.Equal(district + 1, Convert.ToInt32(Execute("SELECT TargetWarehouseId FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", outside))));
            // Only the parcel placed by nearest distance gets a PlatformUpdateTagetWarehouses row;
            // the fenced one gets none.
            Assert.Equal("0 1", Execute("SELECT COUNT(*) FROM dbo.PlatformUpdateTagetWarehouses WHERE OrderNo = @no", new SqlParameter("@no", inside)) + " "
                + Execute("SELECT COUNT(*) FROM dbo.PlatformUpdateTagetWarehouses WHERE OrderNo = @no", new SqlParameter("@no", outside)));
        }

        [Fact]
        public void The_pick_up_times_are_three_days_of_the_slots_with_todays_past_slots_left_out()
        {
            // The table is cleared so that only the two slots below exist.
            Execute("DELETE FROM dbo.PickUpExpectTimes");
            Insert("dbo.PickUpExpectTimes", ("StartTime", "00:00"), ("EndTime", "00:00"), ("HourTag", "gone"), ("Sort", 1));
            // A slot at 00:00 is already past at any time of day, and one at 23:59 is still to
            // come, except in the last minute of the day.
            Insert("dbo.PickUpExpectTimes", ("StartTime", "23:59"), ("EndTime", "23:59"), ("HourTag", "late"), ("Sort", 2));

            var times = JObject.Parse(client.GetAsync("api/GetPickUpExpectTime?language=EN").Result.Content.ReadAsStringAsync().Result);

            // Today lists only the later slot; the next two days list both slots in Sort order.
            // The answer's field is spelt HoutTag.
            Assert.Equal(new[] { "late", "gone late", "gone late" }, times["DateList"].Select(d => string.Join(" ", d["Timelist"].Select(t => (string)t["HoutTag"]))));
            // The third date is the day after tomorrow, so the list covers today and the next two
            // days.
            Assert.Equal(DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"), (string)times["DateList"][2]["Date"]);
        }

        /// <summary>The messages waiting on the queue, read off it.</summary>
        static System.Collections.Generic.List<JToken> Drain(string queue)
        {
            // The broker address is the same "RabbitMQ" app setting the server uses.
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"]) };
            var messages = new System.Collections.Generic.List<JToken>();
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The queue is declared non-durable, non-exclusive and not auto-deleted, so
                // BasicGet has a queue to read even before anything has published.
                channel.QueueDeclare(queue, false, false, false, null);
                // BasicGet with autoAck true removes each message as it is read, and the loop
                // stops at the first null, when the queue is empty.
                for (var message = channel.BasicGet(queue, true); message != null; message = channel.BasicGet(queue, true))
                    messages.Add(JToken.Parse(Encoding.UTF8.GetString(message.Body.ToArray())));
            }
            return messages;
        }

        [Fact]
        public void The_received_push_reports_each_received_bag_with_its_bill_of_ladings_flight()
        {
            string bag = Unique("BR");
            // The parcel's own status is 0; only the bag is in Received.
            int bagId = AddBagAndParcel(bag, (int)Mellatec.Api.Enums.EndParcel.ParcelStatus.Received, Unique("TR"), 0);
            Insert("dbo.EndParcelBillOfLadings", ("MawbNumber", "784-1234"), ("FlightNumber", "CZ3055"));
            // The detail links the bag to the bill of lading just inserted, taken as the highest
            // Id.
            Insert("dbo.EndParcelBillOfLadingDetails", ("ID", (byte)new Random().Next(1, 255)), ("BigBagID", bagId), ("BillOfLadingId", Convert.ToInt32(Execute("SELECT MAX(Id) FROM dbo.EndParcelBillOfLadings"))));
            // Messages left over from earlier runs are drained away so that the read after the
            // push sees only new ones.
            Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Queue);

            var answer = Post("api/EndParcelStatusAsync", new { PushType = 1 });

            Assert.Equal("200", (string)answer["ErrCode"]);
            // Other received bags in the database may be reported as well, so the message for this
            // bag is picked by its BigBagId.
            var notice = Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback.Queue).Single(m => (string)m["BigBagIds"][0]["BigBagId"] == bag);
            // The bill's MAWB number and flight number are carried over, and Status holds the
            // single value 10.
            Assert.Equal("784-1234 CZ3055 10", notice["MawbNumber"] + " " + notice["FlightNumber"] + " " + notice["Status"].Single());
        }

        [Fact]
        public void The_temu_pushes_publish_the_collections_stocked_out_boxes_and_the_sites()
        {
            string box = Unique("TB"), collection = Unique("TC");
            // The box is stocked out at warehouse 1 by "clerk"; the import record ties it to the
            // collection number.
            Insert("logistics.StockOutBoxes", ("BoxSerialNo", box), ("WarehouseId", 1), ("InStockStatusId", 3), ("StockOutOn", DateTime.Now), ("StockOutByName", "clerk"));
            Insert("dbo.TemuImportRecords", ("BoxSerialNo", box), ("CollectionNo", collection), ("ConsumeStatus", true));
            // The new warehouse's WareGroupCode equals the collection number, so the warehouse
            // sync can be found by it.
            Insert("dbo.Warehouses", ("WarehouseId", 800000 + new Random().Next(99999)), ("WareGroupCode", collection), ("WebsiteId", 1));
            // Both queues are drained before the two GETs, so that the reads below see only what
            // those calls published.
            Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.TemuParcelStatusCallBack.Queue);
            Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty.Queue);

            client.GetAsync("api/TemuParcelStatusAsync").Result.EnsureSuccessStatusCode();
            client.GetAsync("api/TemuSyncWarehouse").Result.EnsureSuccessStatusCode();

            // Each parcel-status message is an array of traces, flattened here; the trace for this
            // collection names the box in Remark and the stock-out clerk as OpUserName.
            var trace = Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.TemuParcelStatusCallBack.Queue).SelectMany(m => m).Single(t => (string)t["OrderNo"] == collection);
            Assert.Equal(box + " clerk", trace["Remark"] + " " + trace["OpUserName"]);
            // The warehouse sync publishes a single message: an array of warehouses, one of which
            // has this group code.
            Assert.Contains(collection, Drain(Mellatec.Api.RabbitMqExchangeAndKeyConst.SyncWarehouseToThirdParty.Queue).Single().Select(w => (string)w["WareGroupCode"]));
        }

        [Fact]
        public void Packing_parcels_in_a_bag_links_them_and_an_unknown_parcel_links_none()
        {
            string bag = Unique("BP"), first = Unique("TP"), unknown = Unique("TU");
            int bagId = AddBagAndParcel(bag, 0, first, 0);
            // The parcel is unlinked from its bag, so it waits to be packed.
            Execute("UPDATE dbo.EndParcelDetails SET ParcelId = 0 WHERE TrackingNumber = @no", new SqlParameter("@no", first));
            var parcels = new[] { new { LogisticsOrderCode = "L" + first, TrackingNumber = first }, new { LogisticsOrderCode = "L" + unknown, TrackingNumber = unknown } };

            // ParcelQty is 2 and the list includes a tracking number that has no parcel row.
            var refused = Post("api/EndParcelRelationship", new { BigBagID = bag, NetWeight = 4.5m, ParcelQty = 2, ParcelList = parcels });
            // The refusal is all or nothing: the known parcel is not linked either.
            Assert.Equal(0, Convert.ToInt32(Execute("SELECT ParcelId FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", first))));
            // The known parcel alone, with ParcelQty 1, is accepted.
            Post("api/EndParcelRelationship", new { BigBagID = bag, NetWeight = 4.5m, ParcelQty = 1, ParcelList = parcels.Take(1) });

            // The refusal message names the unknown tracking number.
            Assert.Contains(unknown, (string)refused["Message"]);
            Assert.Equal(bagId, Convert.ToInt32(Execute("SELECT ParcelId FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", first))));
            // NetWeight is stored as the bag's BigBagWeight.
            Assert.Equal(4.5m, Convert.ToDecimal(Execute("SELECT BigBagWeight FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
        }

        /// <summary>Starts a stand-in of stubs/ (a net48 program) on a free port with its data file; its address.</summary>
        static string StartStandIn(string name, string data)
        {
            // A unique file name keeps runs and helper programs from overwriting each other's
            // data.
            string file = Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N") + ".tsv");
            File.WriteAllText(file, data);
            // Listening on port 0 lets the OS choose a free port; the port is read and the
            // listener stopped, so the helper can bind it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string exe = Path.Combine(Root, "stubs", name, "bin", "Debug", "net48", name + ".exe");
            // The net48 exe runs under mono, with the base URL and the data file as arguments.
            // Stdout is redirected so its first line can be read.
            var process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" http://127.0.0.1:{port}/ \"{file}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The helper is killed when the test process exits. InvalidOperationException, raised
            // when the process has already ended, is ignored.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch (InvalidOperationException) { } };
            // ReadLine blocks until the helper prints its first line. "listening" there shows that
            // it is serving before any route calls it.
            Assert.Contains("listening", process.StandardOutput.ReadLine());
            return $"http://127.0.0.1:{port}/";
        }

        [Fact]
        public void The_coordinates_sync_gives_packages_entered_without_them_the_platforms_coordinates()
        {
            string tracking = Unique("TL");
            // The data file has one row: tracking number, latitude and longitude, separated by
            // tabs.
            Setting("EndParcelPlatform:BaseUrl", StartStandIn("EndParcelPlatform", tracking + "\t11.5621\t104.916\n"));
            AddBagAndParcel(Unique("BL"), 0, tracking, 0);
            // The package is entered with no coordinates; the route fills them in.
            Insert("dbo.TransportPackages", ("ExpressNo", tracking), ("DeletionStateCode", 0));

            client.GetAsync("api/EndParcelLatAndLng").Result.EnsureSuccessStatusCode();

            // The extension row keyed by the package's UniqueId receives the platform's latitude
            // and longitude as they appear in the file.
            Assert.Equal("11.5621 104.916", Execute("SELECT e.LatSize + ' ' + e.LngSize FROM dbo.TransportPackageExtends e JOIN dbo.TransportPackages p ON p.UniqueId = e.PackageId WHERE p.ExpressNo = @no", new SqlParameter("@no", tracking)));
        }

        [Fact]
        public void A_load_cars_track_is_kept_point_by_point_with_the_distance_from_the_point_before()
        {
            Guid car = Guid.NewGuid(), record = Guid.NewGuid();
            // Both times fall after the record's DeliveryOn, two hours ago.
            string day = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), later = DateTime.Now.AddMinutes(-50).ToString("yyyy-MM-dd HH:mm:ss");
            // Rows are tab-separated: car id, time, latitude, longitude and three more fields. The
            // third row is for another car and must not be stored.
            Setting("DistributionBaseUrl", StartStandIn("VehicleTrack",
                $"{car}\t{day}\t11.5500\t104.9000\t10\t0\t90\n{car}\t{later}\t11.5600\t104.9000\t10\t40\t0\n{Guid.NewGuid()}\t{later}\t1\t1\t1\t1\t1\n"));
            Insert("dbo.AbroadTransferLoadCarRecords", ("UniqueId", record), ("CarUniqueId", car), ("DeliveryOn", DateTime.Now.AddHours(-2)));

            Post("api/CarTravelingTrack", new { Ids = new[] { record } });
            // The second identical post must not add rows again.
            Post("api/CarTravelingTrack", new { Ids = new[] { record } });

            // The two points are 0.01 degrees of latitude apart at the same longitude. With an
            // Earth radius of about 6371 km that is 0.01 × π/180 × 6371000 ≈ 1111.95 m, which
            // rounds to 1112. There are 2 rows, not 4.
            Assert.Equal("2 1112", Execute("SELECT COUNT(*) FROM dbo.LoadCarTrackHistories WHERE RecordId = @id", new SqlParameter("@id", record)) + " "
                + Math.Round(Convert.ToDecimal(Execute("SELECT MAX(Distance) FROM dbo.LoadCarTrackHistories WHERE RecordId = @id", new SqlParameter("@id", record)))));
        }

        [Fact]
        public void A_delivery_reminder_is_recorded_once_in_ten_minutes()
        {
            string key = Guid.NewGuid().ToString("N"), order = Unique("DO");
            long customer = SignIn(key);
            // The order starts at status 10 at warehouse 1 under the signed-in customer's code.
            Insert("logistics.TransnationalExpressOrders", ("OrderNo", order), ("CustomerCode", CustomerCode(customer)), ("StatuId", 10), ("WarehouseId", 1));
            string uniqueId = Guid.NewGuid().ToString();
            // Each call reuses the same UniqueId and signature, so the two calls differ only in
            // when they are made.
            Func<JObject> remind = () => Send(new HttpRequestMessage(HttpMethod.Post, "api/DeliveryOrderRemind") { Content = new StringContent(new JObject
            {
                ["App_Key"] = appKey, ["Language"] = "EN", ["UniqueId"] = uniqueId, ["OrderNo"] = order,
                ["Sign"] = Sign(("App_Key", appKey), ("Language", "EN"), ("UniqueId", uniqueId), ("OrderNo", order))
            }.ToString(), Encoding.UTF8, "application/json") }, key);

            Assert.Null((string)remind()["ErrCode"]);
            // The second call comes within ten minutes of the first and is refused with
            // 100.255.185.
            Assert.Equal("100.255.185", (string)remind()["ErrCode"]);
            // Only the first reminder is written, as one operation record of TypeId 28.
            Assert.Equal(1, Convert.ToInt32(Execute("SELECT COUNT(*) FROM logistics.TransnationalOrderOperationRecords r JOIN logistics.TransnationalExpressOrders o ON o.TransnationalId = r.TransnationalId WHERE o.OrderNo = @no AND r.TypeId = 28", new SqlParameter("@no", order))));
        }
    }
}
