/*
 * Runs the AutoAlibabaPurchaseTradeSyncTrace job through WorkerServerRun, with a local
 * FakePlatform answering in place of the 1688 open platform. The test seeds a warehouse, a carrier
 * company, a customer, an order, a signed-in parcel and a purchase, then two pending traces. The
 * job is expected to post only the sign-in trace and stamp it as synced. PointAt1688 runs before
 * the job and writes the fake platform's URL into the Alibaba:BaseUrl setting of the loaded
 * configuration.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Mellatec.Data.SqlClient;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 029's AutoAlibabaPurchaseTradeSyncTrace run as the worker server runs it: the pending traces of a 1688 purchase
    /// reported to the 1688 open platform (a listener of the test's at the setting Alibaba:BaseUrl).
    /// </summary>
    [Collection("SqlServer")]
    public class Part029TradeSyncTraceTests
    {
        readonly SqlServerFixture sql;

        public Part029TradeSyncTraceTests(SqlServerFixture sql)
        {
            this.sql = sql;
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
        }

        [Fact]
        public void TheWarehousesSignInIsReportedAndTheAbroadReceiptNotYetMadeWaits()
        {
            // Port 0 lets the operating system choose a free port. The listener is read and then
            // stopped so that FakePlatform can bind the same port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            using (var platform = new FakePlatform(url))
            {
                // A canned success reply for the path the sign-in report is posted to.
                platform.Answer("/1688/wms/accept", "{\"success\":true}");
                using (var db = new ErpEntities())
                {
                    // The warehouse name is checked later in the posted body.
                    var warehouse = SqlServerFixture.New<Warehouse>(w => w.WareHouseName = "广州仓");
                    var company = SqlServerFixture.New<Company>(c => c.CompanyName = "顺丰");
                    var customer = SqlServerFixture.New<Customer>(c => c.CustomerCode = "TS1");
                    db.Warehouses.AddObject(warehouse);
                    db.Companies.AddObject(company);
                    db.Customers.AddObject(customer);
                    // Saved first so that CustomerId, CompanyId and WarehouseId exist for the rows
                    // that refer to them.
                    db.SaveChanges();
                    db.CustomerOrders.AddObject(SqlServerFixture.New<CustomerOrder>(o => { o.OrderNo = "TS-ORDER"; o.CustomerId = customer.CustomerId; }));
                    var parcel = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressNo = "SF100"; e.SignInOn = new DateTime(2026, 5, 1); e.WarehouseId = warehouse.WarehouseId; e.ExpressCompanyId = company.CompanyId; });
                    db.ExpressOrders.AddObject(parcel);
                    db.SaveChanges();
                    // OutTradeSN is numeric text; the posted body must carry it as a JSON number,
                    // "orderId":99887766.
                    var purchase = SqlServerFixture.New<PurchaseOrder>(p => { p.OutTradeSN = "99887766"; p.CustomerOrderNo = "TS-ORDER"; p.ExpressOrderId = parcel.ExpressOrderId; });
                    db.PurchaseOrders.AddObject(purchase);
                    db.SaveChanges();
                    // 1, signed in at the China warehouse; 25, received abroad (not yet).
                    foreach (var type in new byte[] { 1, 25 })
                        db.AlibabaPurchaseTradeSyncTraces.AddObject(new AlibabaPurchaseTradeSyncTrace { ID = (byte)(200 + type), TypeId = type, OperationTime = DateTime.Now, PurchaseOrderId = purchase.PurchaseOrderId });
                    db.SaveChanges();
                }

                // The job is named by its type's full name. prepare runs before the job, and data
                // hands the URL over as the app domain's "data" value.
                WorkerServerRun.Run(sql, typeof(PelbeRex.Wms.Services.AutoAlibabaPurchaseTradeSyncTrace).FullName, prepare: PointAt1688, data: url);

                using (var db = new ErpEntities())
                {
                    var signed = db.AlibabaPurchaseTradeSyncTraces.Single(t => t.ID == 201);
                    // Passing Remark as the failure message shows the reason when the trace was
                    // not marked successful.
                    Assert.True(signed.StatuId, signed.Remark);
                    Assert.NotNull(signed.SyncTime);
                    // The type 25 trace was not reported, so its SyncTime stays null.
                    Assert.Null(db.AlibabaPurchaseTradeSyncTraces.Single(t => t.ID == 225).SyncTime);
                }
                // Single also proves that exactly one request reached the platform.
                var call = platform.Take().Single();
                Assert.Equal("/1688/wms/accept", call.Path);
                Assert.Contains("\"orderId\":99887766", call.Body);
                Assert.Contains("SF100", call.Body);
                Assert.Contains("广州仓", call.Body);
            }
        }

        /// <summary>
        /// Reaches the loaded Configuration through ConfigurationManager's non-public configSystem
        /// field and Configuration property, and replaces Alibaba:BaseUrl with the URL from the
        /// domain data. Removing the key first leaves it holding only that URL, and nothing is
        /// written to a file.
        /// </summary>
        static void PointAt1688()
        {
            // Mono builds AppSettings afresh from the loaded configuration at each read: the setting goes into it (in memory).
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var configuration = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            configuration.AppSettings.Settings.Remove("Alibaba:BaseUrl");
            configuration.AppSettings.Settings.Add("Alibaba:BaseUrl", (string)AppDomain.CurrentDomain.GetData("data"));
        }
    }
}
