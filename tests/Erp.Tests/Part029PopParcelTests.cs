/*
 * Seeds a stock-out order, a box, an express order with its end parcel, and a stock-in order
 * joining the three, then calls PddOutNotice. The test then reads what the call leaves: one
 * message on the outbound queue, a new end parcel row for the box, and the express parcel's
 * ParentOrder. The queue is deleted first, so the single BasicGet can only return this call's
 * message. The box row is read with plain SqlClient through sql.Open.
 */
using System;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json.Linq;
using PelbeRex.Wms.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 029's PopParcelService on the SQL Server stand-in and the RabbitMQ broker of the setting "RabbitMQ".
    /// </summary>
    [Collection("SqlServer")]
    public class Part029PopParcelTests
    {
        /// <summary>
        /// The fixture is kept for sql.Open when the new box row is read.
        /// </summary>
        readonly SqlServerFixture sql;

        public Part029PopParcelTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        [Fact]
        public void A_PDD_outbound_notice_leaves_the_orders_boxes_with_their_parcels_on_its_queue_and_records_the_boxes()
        {
            string serialNo = "SO" + Guid.NewGuid().ToString("N").Substring(0, 10), boxNo = "BX" + Guid.NewGuid().ToString("N").Substring(0, 10),
                parcelNo = "PD" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Guid orderId;
            using (var db = new ErpEntities())
            {
                // Warehouse 2 and target 9 match the ids passed to PddOutNotice.
                var order = SqlServerFixture.New<StockOutOrder>(o => { o.StockOutSerialNo = serialNo; o.ReceiverName = "Dara"; o.Mobile = "012"; o.Address = "street 2"; o.WarehouseId = 2; o.TargetWarehouseId = 9; });
                // In the message, the weight of 1.2345 comes back as the whole number 1234, and
                // the sizes 50, 40 and 30 as Length, Width and Height.
                var box = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = boxNo; b.BoxWeight = 1.2345m; b.BoxLength = 50; b.BoxWidth = 40; b.BoxHeight = 30; });
                var express = SqlServerFixture.New<ExpressOrder>(e => e.ExpressNo = parcelNo);
                db.StockOutOrders.AddObject(order);
                db.StockOutBoxes.AddObject(box);
                db.ExpressOrders.AddObject(express);
                // This is the express number's end parcel, which the call should point at the box
                // through ParentOrder.
                db.EndParcelDetails.AddObject(SqlServerFixture.New<EndParcelDetail>(p => { p.LogisticsOrderCode = parcelNo; p.TrackingNumber = parcelNo; }));
                db.SaveChanges();
                // After the first save fills the ids, the stock-in order ties the box and the
                // express order to the stock-out order.
                db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(s => { s.StockOutOrderId = order.StockOutOrderId; s.BoxId = box.BoxId; s.ExpressOrderId = express.ExpressOrderId; }));
                db.SaveChanges();
                orderId = order.UniqueId;
            }
            // The broker address comes from the RabbitMQ app setting as a URI.
            var factory = new RabbitMQ.Client.ConnectionFactory { Uri = new Uri(System.Configuration.ConfigurationManager.AppSettings["RabbitMQ"]) };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The notice's own publish declares its queue and binds it; none stands before it.
                channel.QueueDelete(Mellatec.Api.RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Queue, false, false);

                new PopParcelService().PddOutNotice(serialNo, orderId, 2, 9, "clerk");

                // With autoAck true the message leaves the queue; BasicGet returns null on an
                // empty queue, which NotNull catches.
                var message = channel.BasicGet(Mellatec.Api.RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Queue, true);
                Assert.NotNull(message);
                // The body is read as UTF-8 JSON.
                var notice = JObject.Parse(Encoding.UTF8.GetString(message.Body.ToArray()));
                Assert.Equal(serialNo, (string)notice["StockOutSerialNo"]);
                var box = notice["PackageInfos"].Single();
                // Number, weight and sizes are joined into one string so a single assertion
                // compares them all.
                Assert.Equal(boxNo + " 1234 50x40x30", (string)box["OutboundMailNo"] + " " + (int)box["Weight"] + " " + (int)box["Length"] + "x" + (int)box["Width"] + "x" + (int)box["Height"]);
                // The box lists exactly one inbound parcel, the express number.
                Assert.Equal(new[] { parcelNo }, box["InboundMailDetails"].Select(d => (string)d["MailNo"]).ToArray());
            }
            // The new box row is read as written: it has no modifier yet, which the model's entity does not allow.
            using (var connection = sql.Open())
            using (var command = new System.Data.SqlClient.SqlCommand("SELECT ParcelType, ReceiverName FROM dbo.EndParcelDetails WHERE LogisticsOrderCode = @no", connection))
            {
                // The new row carries the box number as its LogisticsOrderCode.
                command.Parameters.AddWithValue("@no", boxNo);
                using (var row = command.ExecuteReader())
                {
                    Assert.True(row.Read());
                    // The row has ParcelType 10 and the stock-out order's receiver name.
                    Assert.Equal("10 Dara", Convert.ToInt32(row[0]) + " " + row[1]);
                }
            }
            using (var db = new ErpEntities())
            {
                Assert.Equal(boxNo, db.EndParcelDetails.Single(p => p.LogisticsOrderCode == parcelNo).ParentOrder);
            }
        }
    }
}
