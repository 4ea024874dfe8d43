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
        public void A_point_is_in_a_warehouses_delivery_fence_only_inside_its_polygon()
        {
            long warehouse = 900000 + new Random().Next(99999);
            var square = new[] { (11.50, 104.80), (11.50, 104.95), (11.65, 104.95), (11.65, 104.80) };
            for (int i = 0; i < square.Length; i++)
            {
                Insert("dbo.WarehouseElectronicFences", ("WarehouseId", warehouse), ("Sort", i), ("LatSize", square[i].Item1), ("LngSize", square[i].Item2));
            }
            var fences = new PelbeRex.GrabGoods.Services.BusinessCitiesManager();

            Assert.True(fences.CheckLatAndLngInWarehouseElectronicFence(warehouse, "11.56", "104.91", "CN"));
            Assert.False(fences.CheckLatAndLngInWarehouseElectronicFence(warehouse, "11.70", "104.91", "CN"));
            Assert.False(fences.CheckLatAndLngInWarehouseElectronicFence(warehouse + 1, "11.56", "104.91", "CN"));
        }
    }
}
