using System;
using System.Data.SqlClient;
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
        [Fact]
        public void The_expected_freight_of_a_delivery_order_is_the_local_delivery_freight_of_its_boxes()
        {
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

            var freight = Send(new HttpRequestMessage(HttpMethod.Post, "api/DeliveryOrderExpectFreight") { Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json") }, key);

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
                db.SaveChanges();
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
                var order = SqlServerFixture.New<TransnationalExpressOrder>(o => { o.WarehouseId = 1; o.CreatedOn = DateTime.Now.AddDays(-2); });
                db.TransnationalExpressOrders.AddObject(order);
                db.SaveChanges();
                var record = SqlServerFixture.New<TransnationalExpressSignFailed>(r => { r.TransnationalId = order.TransnationalId; r.ExpressNo = tracking; r.IsSend = false; r.FailedOn = DateTime.Now; r.FailedNumber = number; r.FailedStatus = status; r.FailedReasons = "nobody at home"; });
                db.TransnationalExpressSignFaileds.AddObject(record);
                db.SaveChanges();
                return record.UniqueId;
            }
        }

        [Fact]
        public void A_status_callback_moves_the_parcel_and_its_bag_on_and_a_refusal_closes_the_parcels_sign_failures()
        {
            string bag = Unique("BB"), tracking = Unique("TN");
            AddBagAndParcel(bag, 10, tracking, 30);
            Guid failure = AddSignFailure(tracking, 1, "5");
            var items = new JArray(new JObject { ["OrderType"] = "Packet", ["OrderNumber"] = tracking, ["ToStatus"] = 700 },
                new JObject { ["OrderType"] = "BigBag", ["OrderNumber"] = bag, ["ToStatus"] = 20 });

            Post("api/EndParcelStatusCallBack", new { Success = false, Items = items });
            Assert.Equal(10, Convert.ToInt32(Execute("SELECT ParcelStatus FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
            var answer = Post("api/EndParcelStatusCallBack", new { Success = true, Items = items });

            Assert.Equal("200", (string)answer["ErrCode"]);
            Assert.Equal(20, Convert.ToInt32(Execute("SELECT ParcelStatus FROM dbo.EndParcels WHERE BigBagID = @bag", new SqlParameter("@bag", bag))));
            Assert.Equal(700, Convert.ToInt32(Execute("SELECT LogisStatus FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", tracking))));
            using (var db = new ErpEntities())
            {
                Assert.True(db.TransnationalExpressSignFaileds.Single(r => r.UniqueId == failure).IsSend);
            }
        }

        [Fact]
        public void A_sign_failure_of_a_parcel_waiting_for_pickup_goes_to_the_last_mile_queue_with_its_attempt_and_status()
        {
            string tracking = Unique("TF");
            AddBagAndParcel(Unique("BB"), 60, tracking, 30);
            Guid failure = AddSignFailure(tracking, 2, "5531");
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"]) };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                channel.QueueDelete(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, false, false);

                var answer = Post("api/EndParcelSignFailed", new { SignFailedIds = new[] { failure } });

                Assert.Null((string)answer["ErrCode"]);
                var message = channel.BasicGet(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, true);
                Assert.NotNull(message);
                var notice = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                var parcel = notice["LogisticsOrderCodes"].Single();
                Assert.Equal("L" + tracking + " 2", (string)parcel["LogisticsOrderCode"] + " " + (int)parcel["DeliveriedTimes"]);
                Assert.Equal(new[] { (int)Mellatec.Api.Enums.EndParcel.LogisStatus.Failed }, notice["Status"].Select(s => (int)s));
                Assert.Equal("5531 nobody at home", (string)notice["OpCode"] + " " + (string)notice["OpRemark"]);
                Assert.Null(channel.BasicGet(Mellatec.Api.RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback.Queue, true));
            }
        }

        [Fact]
        public void A_pushed_parcel_goes_to_the_district_outlet_whose_fence_holds_its_receiver_else_to_the_nearest_as_uncertain()
        {
            int platform = new Random().Next(100, 250), district = 900000 + platform;
            string customer = Unique("EP");
            Insert("CRM.Customers", ("CustomerCode", customer), ("CustomerName", "platform"), ("FrontWebsiteId", 1));
            Insert("dbo.ExpressPlatforms", ("ID", (byte)platform), ("CustomerCode", customer), ("PlatformType", platform));
            Insert("dbo.Warehouses", ("WarehouseId", district), ("DistrictId", district), ("WebsiteId", 1), ("LatSize", "11.60"), ("LngSize", "104.90"));
            Insert("dbo.Warehouses", ("WarehouseId", district + 1), ("DistrictId", district), ("WebsiteId", 1), ("LatSize", "11.561"), ("LngSize", "104.911"));
            var square = new[] { (11.55, 104.90), (11.55, 104.92), (11.57, 104.92), (11.57, 104.90) };
            for (int i = 0; i < square.Length; i++)
            {
                Insert("dbo.WarehouseElectronicFences", ("WarehouseId", district), ("Sort", i), ("LatSize", square[i].Item1), ("LngSize", square[i].Item2));
            }
            string inside = Unique("TI"), outside = Unique("TO");
            foreach (var (tracking, lat) in new[] { (inside, "11.56"), (outside, "11.58") })
            {
                Post("api/EndParcels", new { PlatformType = platform, ParcelType = 3, TrackingNumber = tracking, LogisticsOrderCode = "L" + tracking, ReceiverName = "Sok",
                    ReceiverProvince = "Phnom Penh", ReceiverCity = "Phnom Penh", ReceiverDistrict = "Daun Penh", ReceiverDistrictId = district, ReceiverLat = lat, ReceiverLng = "104.91", Parcel = new { ParcelQuantity = 1 } });
            }

            Assert.Equal(district, Convert.ToInt32(Execute("SELECT TargetWarehouseId FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", inside))));
            Assert.Equal(district + 1, Convert.ToInt32(Execute("SELECT TargetWarehouseId FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", outside))));
            Assert.Equal("0 1", Execute("SELECT COUNT(*) FROM dbo.PlatformUpdateTagetWarehouses WHERE OrderNo = @no", new SqlParameter("@no", inside)) + " "
                + Execute("SELECT COUNT(*) FROM dbo.PlatformUpdateTagetWarehouses WHERE OrderNo = @no", new SqlParameter("@no", outside)));
        }

        [Fact]
        public void The_pick_up_times_are_three_days_of_the_slots_with_todays_past_slots_left_out()
        {
            Execute("DELETE FROM dbo.PickUpExpectTimes");
            Insert("dbo.PickUpExpectTimes", ("StartTime", "00:00"), ("EndTime", "00:00"), ("HourTag", "gone"), ("Sort", 1));
            Insert("dbo.PickUpExpectTimes", ("StartTime", "23:59"), ("EndTime", "23:59"), ("HourTag", "late"), ("Sort", 2));

            var times = JObject.Parse(client.GetAsync("api/GetPickUpExpectTime?language=EN").Result.Content.ReadAsStringAsync().Result);

            Assert.Equal(new[] { "late", "gone late", "gone late" }, times["DateList"].Select(d => string.Join(" ", d["Timelist"].Select(t => (string)t["HoutTag"]))));
            Assert.Equal(DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"), (string)times["DateList"][2]["Date"]);
        }
    }
}
