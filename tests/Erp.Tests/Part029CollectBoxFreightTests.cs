/*
 * Builds collect boxes, some with a parent, and their boxes with optional settlement costs, then
 * calls CalculateCollectBox with a collect number. The tests then check the receive records
 * written per collect box and warehouse. Collect and Box only add objects, and each test saves
 * once, so a collect box's UniqueId must already be set when its boxes and children refer to it.
 * Refused calls throw a plain Exception whose message the tests match, and they leave existing
 * records as they were.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 029's collect-box quote (CalculateCollectBoxFreightAsync.CalculateCollectBox, as the box freight job and the
    /// ERP message handler call it with a collect box's number) on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029CollectBoxFreightTests
    {
        /// <summary>
        /// Unlike the other classes, this one sets no context user; it only configures connection
        /// names and the two registrations.
        /// </summary>
        public Part029CollectBoxFreightTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            // The job's services, as the worker server registers them.
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// ParentId links a child to its main collect box. The key is read before any SaveChanges,
        /// so it must come with the object as built.
        /// </summary>
        static StockOutCollectBox Collect(ErpEntities db, Guid? parentId = null)
        {
            var collect = SqlServerFixture.New<StockOutCollectBox>(c =>
            {
                // CTW9 is the order number the receive records are expected to copy.
                c.CollectSerialNo = "CB" + Guid.NewGuid().ToString("N").Substring(0, 10); c.CTWOrderNo = "CTW9";
                c.ParentId = parentId; c.DeletionStateCode = 0;
            });
            db.StockOutCollectBoxes.AddObject(collect);
            return collect;
        }

        /// <summary>
        /// target fills TargetWarehouseId. The settlement row is keyed by box number, and a null
        /// cost leaves the box without one.
        /// </summary>
        static void Box(ErpEntities db, StockOutCollectBox collect, int warehouse, decimal weight, decimal? cost, int? target = null)
        {
            var serial = "BX" + Guid.NewGuid().ToString("N").Substring(0, 10);
            db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
            {
                b.BoxSerialNo = serial; b.CollectUniqueId = collect.UniqueId; b.WarehouseId = warehouse; b.TargetWarehouseId = target;
                // Every box has volume 0.5, so two boxes in one record sum to 1.
                b.AbroadBoxWeight = weight; b.AbroadBoxVolume = 0.5m; b.DeletionStateCode = 0;
            }));
            if (cost.HasValue)
                db.StockOutBoxes2Settlements.AddObject(SqlServerFixture.New<StockOutBoxes2Settlements>(s => { s.BoxSerialNo = serial; s.SettlementCost = cost.Value; }));
        }

        [Fact]
        public void AnAgentCollectBoxIsQuotedWithItsChildrenOneReceiveRecordPerCollectAndWarehouseAtTheBoxesSettlementCosts()
        {
            StockOutCollectBox main, child;
            using (var db = new ErpEntities())
            {
                main = Collect(db);
                child = Collect(db, main.UniqueId);
                // In warehouse 2 the main box has costs 3 and 4 with weights 10 and 5; warehouse 3
                // holds one box at 1.5.
                Box(db, main, 2, 10m, 3m);
                Box(db, main, 2, 5m, 4m);
                Box(db, main, 3, 2m, 1.5m);
                Box(db, main, 5, 99m, 99m, target: 4);   // a warehouse whose boxes are all bound for a target: no record
                // The child's only box is in warehouse 2 at cost 5.
                Box(db, child, 2, 6m, 5m);
                db.SaveChanges();
            }

            // Only the main collect number is passed, yet the child's record is expected too.
            new CalculateCollectBoxFreightAsync().CalculateCollectBox(main.CollectSerialNo);

            using (var db = new ErpEntities())
            {
                var records = db.StockOutCollect2ReceiveRecords
                    .Where(r => r.CollectUniqueId == main.UniqueId || r.CollectUniqueId == child.UniqueId).ToList();
                // The three records are main at warehouse 2, main at warehouse 3 and child at
                // warehouse 2; warehouse 5 gets none.
                Assert.Equal(3, records.Count);
                // The record's TargetWarehouseId holds the boxes' WarehouseId, 2 here.
                var main2 = records.Single(r => r.CollectUniqueId == main.UniqueId && r.TargetWarehouseId == 2);
                // 3 + 4 = 7.
                Assert.Equal(7m, main2.SettlementCost);
                // 10 + 5 = 15.
                Assert.Equal(15m, main2.SettlementWeight);
                // 0.5 + 0.5 = 1.
                Assert.Equal(1m, main2.SettlementVolume);
                Assert.Equal("CTW9", main2.CTWOrderNo);
                Assert.Equal(1.5m, records.Single(r => r.CollectUniqueId == main.UniqueId && r.TargetWarehouseId == 3).SettlementCost);
                Assert.Equal(5m, records.Single(r => r.CollectUniqueId == child.UniqueId).SettlementCost);
            }
        }

        [Fact]
        public void AChildCollectBoxAPaidQuoteAndABoxWithoutSettlementAreRefused()
        {
            StockOutCollectBox main, child, paid, unpriced;
            using (var db = new ErpEntities())
            {
                main = Collect(db);
                child = Collect(db, main.UniqueId);
                // The child has a priced box, so only its being a child can cause the refusal
                // below.
                Box(db, child, 2, 1m, 1m);
                paid = Collect(db);
                Box(db, paid, 2, 1m, 1m);
                // An existing record with a pay time and cost 8 makes paid already settled.
                db.StockOutCollect2ReceiveRecords.AddObject(SqlServerFixture.New<StockOutCollect2ReceiveRecords>(r =>
                {
                    r.CollectUniqueId = paid.UniqueId; r.TargetWarehouseId = 2; r.SettlementCost = 8m; r.PayFreightOn = DateTime.Now;
                }));
                unpriced = Collect(db);
                // One priced box and one without a settlement row share the same collect box.
                Box(db, unpriced, 2, 1m, 2m);
                Box(db, unpriced, 2, 1m, null);
                db.SaveChanges();
            }
            // One job instance serves all four refused calls.
            var job = new CalculateCollectBoxFreightAsync();

            // Assert.Throws wants exactly Exception, and the message must carry the main collect
            // number.
            var childError = Assert.Throws<Exception>(() => job.CalculateCollectBox(child.CollectSerialNo));
            Assert.Contains("主包号：" + main.CollectSerialNo, childError.Message);
            Assert.Contains("请勿重新报价", Assert.Throws<Exception>(() => job.CalculateCollectBox(paid.CollectSerialNo)).Message);
            Assert.Contains("未报价", Assert.Throws<Exception>(() => job.CalculateCollectBox(unpriced.CollectSerialNo)).Message);
            Assert.Contains("集包号不能为空", Assert.Throws<Exception>(() => job.CalculateCollectBox("")).Message);

            using (var db = new ErpEntities())
            {
                // The refused requote leaves the cost at 8.
                Assert.Equal(8m, db.StockOutCollect2ReceiveRecords.Single(r => r.CollectUniqueId == paid.UniqueId).SettlementCost);
                // Nothing is written for unpriced, not even for its priced box, and nothing for
                // the child.
                Assert.False(db.StockOutCollect2ReceiveRecords.Any(r => r.CollectUniqueId == unpriced.UniqueId || r.CollectUniqueId == child.UniqueId));
            }
        }
    }
}
