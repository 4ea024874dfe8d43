/*
 * Drives the Orders API's platform parcel routes end to end. Each test seeds rows straight into
 * the database, posts to one route, then checks the result through SQL and through the messages
 * the route left on a RabbitMQ queue. AddPopStockOut builds the shared order, box and parcel
 * graph, and ParentOf reads which box or bag a parcel is linked to. Tests that read a queue drain
 * it first. That way only messages caused by the route under test are counted.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The Orders API's Pinduoduo and Taobao parcel routes (025's PopParcelManage) through the in-memory server on the SQL
    /// Server stand-in and the RabbitMQ broker of the setting "RabbitMQ".
    /// </summary>
    public partial class Part026OrdersApiRoutesTests
    {
        /// <summary>A stock-out order with a box holding one platform parcel that no box holds yet; its serial number, box and parcel.</summary>
        (string Serial, string Box, string Parcel) AddPopStockOut()
        {
            string serial = Unique("SO"), box = Unique("BX"), parcel = Unique("PD");
            using (var db = new ErpEntities())
            {
                var order = SqlServerFixture.New<StockOutOrder>(o => { o.StockOutSerialNo = serial; o.ReceiverName = "Dara"; o.Address = "street 2"; o.WarehouseId = 2; o.TargetWarehouseId = 9; });
                var stockOutBox = SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = box; b.BoxWeight = 1.5m; });
                var express = SqlServerFixture.New<ExpressOrder>(e => e.ExpressNo = parcel);
                db.StockOutOrders.AddObject(order);
                db.StockOutBoxes.AddObject(stockOutBox);
                db.ExpressOrders.AddObject(express);
                // OrderNo is "TB" plus the parcel number, which the waybill change test later
                // posts. ParentOrder is left unset, so the parcel starts out held by no box.
                db.EndParcelDetails.AddObject(SqlServerFixture.New<EndParcelDetail>(p => { p.LogisticsOrderCode = parcel; p.TrackingNumber = parcel; p.OrderNo = "TB" + parcel; }));
                // Saving here first gives order, stockOutBox and express their stored keys before
                // the stock-in order on the next line refers to them.
                db.SaveChanges();
                db.StockInOrders.AddObject(SqlServerFixture.New<StockInOrder>(s => { s.StockOutOrderId = order.StockOutOrderId; s.BoxId = stockOutBox.BoxId; s.ExpressOrderId = express.ExpressOrderId; }));
                db.SaveChanges();
            }
            return (serial, box, parcel);
        }

        /// <summary>
        /// The "as string" turns anything that is not a string, such as a NULL ParentOrder, into
        /// null, so an unlinked parcel reads as null.
        /// </summary>
        string ParentOf(string parcel) => Execute("SELECT ParentOrder FROM dbo.EndParcelDetails WHERE LogisticsOrderCode = @no", new SqlParameter("@no", parcel)) as string;

        [Fact]
        public void The_automatic_make_up_sends_the_outbound_notice_of_an_order_whose_parcel_no_box_holds()
        {
            var order = AddPopStockOut();
            // This drains notices left by earlier tests, so the assertion below sees only what
            // this route sent.
            Drain(RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Queue);

            Assert.Equal("200", (string)Post("api/PopAutoMakeUpExceptionTask", new { })["ErrCode"]);

            Assert.Equal(order.Box, ParentOf(order.Parcel));
            Assert.Contains(order.Serial, Drain(RabbitMqExchangeAndKeyConst.SendPopConsoOutbound.Queue).Select(m => (string)m["StockOutSerialNo"]));
        }

        [Fact]
        public void A_single_make_up_sends_a_boxs_track_again_and_refuses_an_unknown_kind()
        {
            var order = AddPopStockOut();
            Post("api/PopMakeUpExceptionTask", new { ExceptionType = 1, OrderNo = order.Serial });
            Drain(RabbitMqExchangeAndKeyConst.SendPopTrack.Queue);

            Assert.Equal("200", (string)Post("api/PopMakeUpExceptionTask", new { ExceptionType = 2, OrderNo = order.Box })["ErrCode"]);

            // The two Single calls require exactly one message carrying exactly one track entry.
            Assert.Equal(order.Box, (string)Drain(RabbitMqExchangeAndKeyConst.SendPopTrack.Queue).Single().Single()["MailNo"]);
            // An unknown ExceptionType is refused, and the reply message must name the value it
            // got.
            Assert.Contains("9", (string)Post("api/PopMakeUpExceptionTask", new { ExceptionType = 9, OrderNo = order.Box })["Message"]);
        }

        [Fact]
        public void The_track_sync_publishes_the_boxes_that_moved_in_the_last_day()
        {
            var order = AddPopStockOut();
            Post("api/PopMakeUpExceptionTask", new { ExceptionType = 1, OrderNo = order.Serial });
            // Setting status 20 with ModifiedOn at the current time puts the box's row inside the
            // last-day window the sync reads.
            Execute("UPDATE dbo.EndParcelDetails SET LogisStatus = 20, ModifiedOn = GETDATE() WHERE LogisticsOrderCode = @no", new SqlParameter("@no", order.Box));
            Drain(RabbitMqExchangeAndKeyConst.SendPopTrack.Queue);

            Post("api/SyncPopTrack", new { });

            // The outer Single requires one message. The inner filter picks this box's entry among
            // any other boxes that moved.
            Assert.Equal(20, (int)Drain(RabbitMqExchangeAndKeyConst.SendPopTrack.Queue).Single().Single(t => (string)t["MailNo"] == order.Box)["Status"]);
        }

        [Fact]
        public void A_combined_bag_holds_its_known_parcels_and_one_unknown_parcel_links_none()
        {
            var order = AddPopStockOut();
            string bag = Unique("CB");

            var refused = Post("api/SyncCombinedBag", new { BagNo = bag, Weight = 2.5m, ExpressNos = new[] { order.Parcel, "nowhere" } });
            Assert.Null(ParentOf(order.Parcel));
            Post("api/SyncCombinedBag", new { BagNo = bag, Weight = 2.5m, ExpressNos = new[] { order.Parcel } });

            Assert.Contains("nowhere", (string)refused["Message"]);
            Assert.Equal(bag, ParentOf(order.Parcel));
            // The bag gets its own row with ParcelType 10. Weight is cast to float so 2.5 prints
            // without a decimal's trailing zeros.
            Assert.Equal("10 2.5", Execute("SELECT CAST(ParcelType AS nvarchar(10)) + ' ' + CAST(CAST(Weight AS float) AS nvarchar(20)) FROM dbo.EndParcelDetails WHERE LogisticsOrderCode = @no", new SqlParameter("@no", bag)));
        }

        [Fact]
        public void A_decrypted_waybill_gives_the_parcel_its_receiver()
        {
            var order = AddPopStockOut();

            Post("api/SyncPDDLogisticsTicket", new { TrackingNumber = order.Parcel, ReceiverName = "Sok", ReceiverMobile = "0123", ReceiverAddress = "street 9" });

            Assert.Equal("Sok 0123 street 9", Execute("SELECT ReceiverName + ' ' + ReceiverMobile + ' ' + ReceiverAddress FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", order.Parcel)));
        }

        [Fact]
        public void A_delete_notice_deletes_the_parcels_inbound_packages()
        {
            string kept = Unique("TK"), deleted = Unique("TD");
            Insert("dbo.TransportPackages", ("ExpressNo", kept), ("DeletionStateCode", 0));
            Insert("dbo.TransportPackages", ("ExpressNo", deleted), ("DeletionStateCode", 0));

            Post("api/SyncPopDelete", new { ExpressNos = new[] { deleted } });

            // "0 1" shows that only the listed package is marked deleted and the other is
            // untouched.
            Assert.Equal("0 1", Execute("SELECT DeletionStateCode FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", kept)) + " "
                + Execute("SELECT DeletionStateCode FROM dbo.TransportPackages WHERE ExpressNo = @no", new SqlParameter("@no", deleted)));
        }

        [Fact]
        public void A_reverse_notice_holds_the_parcel_once()
        {
            string parcel = Unique("TR");

            Post("api/SyncReverseNotice", new { ExpressNo = parcel, Reason = "buyer refunded" });
            Post("api/SyncReverseNotice", new { ExpressNo = parcel, Reason = "again" });

            // The count of 1 and the first reason show the second notice neither adds a locked
            // record nor replaces the remark.
            Assert.Equal("1 buyer refunded", Execute("SELECT CAST(COUNT(*) AS nvarchar(10)) + ' ' + MAX(Remark) FROM dbo.InterceptPackageRecords WHERE ExpressNo = @no AND IsLock = 1", new SqlParameter("@no", parcel)));
        }

        [Fact]
        public void A_taobao_waybill_change_renumbers_the_orders_parcel_and_goes_to_taobao()
        {
            var order = AddPopStockOut();
            Drain(RabbitMqExchangeAndKeyConst.TaoBaoLogisticsUpdate.Queue);

            // OrderNo matches the "TB" number seeded in AddPopStockOut. The new tracking number
            // differs only by its "YT" prefix.
            Post("api/TaoBaoLogisticsUpdate", new { OrderNo = "TB" + order.Parcel, ExpressNo = "YT" + order.Parcel, CompanyCode = "YTO" });

            Assert.Equal(1, Convert.ToInt32(Execute("SELECT COUNT(*) FROM dbo.EndParcelDetails WHERE TrackingNumber = @no", new SqlParameter("@no", "YT" + order.Parcel))));
            Assert.Equal("YTO", (string)Drain(RabbitMqExchangeAndKeyConst.TaoBaoLogisticsUpdate.Queue).Single()["CompanyCode"]);
        }

        [Fact]
        public void The_finance_sync_gives_a_bill_item_its_stocked_out_boxs_warehouse_and_time()
        {
            string box = Unique("FB");
            // The box row carries the warehouse and stock-out time that the sync should copy onto
            // the bill item whose BundleNumber matches.
            Insert("logistics.StockOutBoxes", ("BoxSerialNo", box), ("WarehouseId", 7), ("InStockStatusId", 3), ("StockOutOn", new DateTime(2026, 5, 1)));
            Insert("dbo.PopFinancialBillItems", ("BundleNumber", box));

            Post("api/SyncPopFinanceStockOut", new { });

            // Style 120 gives "yyyy-mm-dd hh:mi:ss", and nvarchar(10) keeps only the date part, so
            // the time of day is not compared.
            Assert.Equal("7 2026-05-01", Execute("SELECT CAST(WarehouseId AS nvarchar(10)) + ' ' + CONVERT(nvarchar(10), ShipOutTime, 120) FROM dbo.PopFinancialBillItems WHERE BundleNumber = @no", new SqlParameter("@no", box)));
        }
    }
}
