/*
 * Tests that run several background box and package workers one at a time against a SQL Server
 * database, plus one delivery-order method called directly. Each test seeds rows in its own entity
 * context, using raw SQL for tables it only reaches by command. Some tests also push items onto a
 * named cache list. The test then calls the worker's Run with a new progress-reporting
 * BackgroundWorker and reads the results back in a second context to assert on them. The
 * constructor's configuration and service registrations must be in place before any worker runs.
 * Serial numbers from Number keep each test's rows apart from rows other tests leave in the shared
 * database.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using PelbeRex.Wms.Services;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 029's box workers, each through its own Run as the worker server calls it, on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029BoxWorkerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so this setup runs again before every test.
        /// Membership of the "SqlServer" collection keeps these tests from running in parallel with
        /// others in that collection.
        /// </summary>
        public Part029BoxWorkerTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            // Every test runs as the same ambient background user, id 7, set before any worker or
            // manager code executes.
            MellatecContext.Current.User = new Mellatec.Api.Domain.BackgroundUser { UserId = 7, NativeName = "clerk" };
            // Three named connections point at the fixture's database: the plain one with the
            // System.Data.SqlClient provider, and one entity connection for each of the two
            // models.
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            SqlServerFixture.Configure("PassportEntities", sql.Entity("PassportModel"));
            // The service registrations come after the connections are configured, and each test
            // relies on them when it resolves the cache service or runs a worker.
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            Mellatec.Basic.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
            Mellatec.Email.Services.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// WorkerReportsProgress is switched on because BackgroundWorker.ReportProgress throws
        /// InvalidOperationException when it is off, and a Run may report progress.
        /// </summary>
        static BackgroundWorker Worker() => new BackgroundWorker { WorkerReportsProgress = true };

        /// <summary>A district (Lumphini, Pathum Wan, Bangkok) of a new country, saved.</summary>
        static District Place(ErpEntities db, string country_code)
        {
            // Builds the country, region, province, city and district chain, saving after each
            // insert so the parent's generated key exists before the child copies it. The caller's
            // code becomes the country code, so each test gets a country of its own.
            var country = SqlServerFixture.New<Country>(c => c.CountryCode = country_code);
            db.Countries.AddObject(country);
            db.SaveChanges();
            var region = SqlServerFixture.New<Region>(r => r.CountryId = country.CountryId);
            db.Regions.AddObject(region);
            db.SaveChanges();
            var province = SqlServerFixture.New<Province>(r => { r.RegionId = region.RegionId; r.EnName = "Bangkok"; });
            db.Provinces.AddObject(province);
            db.SaveChanges();
            var city = SqlServerFixture.New<City>(r => { r.ProvinceId = province.ProvinceId; r.EnName = "Pathum Wan"; });
            db.Cities.AddObject(city);
            db.SaveChanges();
            var district = SqlServerFixture.New<District>(r => { r.CityId = city.CityId; r.EnName = "Lumphini"; });
            db.Districts.AddObject(district);
            db.SaveChanges();
            return district;
        }

        /// <summary>
        /// Returns the prefix plus the first 10 hex digits of a new GUID. For example, "BX" gives a
        /// 12-character number such as BX followed by 10 hex characters, which is distinct on each
        /// call.
        /// </summary>
        static string Number(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public void WaitPayChargesAPricedBoxAtItsDomesticWarehouseToTheBalanceAndLeavesAPaidOne()
        {
            // due and paid are the customer's two boxes. lost and bare are older boxes that must
            // be skipped. code and poor are the two customer codes.
            string due = Number("BX"), paid = Number("BX"), code = Number("C"), lost = Number("BX"), bare = Number("BX"), poor = Number("C");
            long customerId;
            using (var db = new ErpEntities())
            {
                // The web site's currency is the customer's: the exchange rate is 1.
                var website = SqlServerFixture.New<FrontWebsite>(w => w.DefaultCurrencyCode = "RMB");
                db.FrontWebsites.AddObject(website);
                db.SaveChanges();
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Anan"; c.DefaultCurrencyCode = "RMB"; c.FrontWebsiteId = website.WebsiteId; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                // The generated id is kept so the second context can total this customer's balance
                // rows.
                customerId = customer.CustomerId;
                // The customer starts with 100 of income in the website's own currency, which is
                // enough to cover one box's 40 + 10.
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d =>
                {
                    d.CustomerId = customerId; d.SerialNo = due + "-R"; d.Income = 100m; d.CurrencyCode = "RMB"; d.CreatedByName = "cashier";
                }));
                // Both boxes are identical, charged 40 CN2TH and 10 TH2TH at warehouse 2, except
                // that paid already carries a payment time.
                foreach (var no in new[] { due, paid })
                {
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
                    {
                        b.BoxSerialNo = no; b.CustomerCode = code; b.WarehouseId = 2; b.IsNeedPayFreight = true;
                        b.ShouldIncomeCN2THFreightAmount = 40m; b.ShouldIncomeTH2THFreightAmount = 10m;
                        // The oldest waiting boxes, charged first: a box another test left unfit stops the run where it stands.
                        b.CreatedOn = new DateTime(2000, 1, 1);
                        // A payment time of yesterday marks this box as settled, and the run must
                        // not invoice it again.
                        if (no == paid) b.PayFreightOn = DateTime.Now.AddDays(-1);
                    }));
                }
                // Older still: a box of no known customer, and one without a TH2TH amount whose customer has no balance.
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = poor; c.CustomerName = "Malee"; c.DefaultCurrencyCode = "RMB"; c.FrontWebsiteId = website.WebsiteId; }));
                // lost gets a freshly generated customer code that no customer row has. bare
                // belongs to the second customer, who has no balance rows at all.
                foreach (var no in new[] { lost, bare })
                {
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
                    {
                        b.BoxSerialNo = no; b.CustomerCode = no == lost ? Number("C") : poor; b.WarehouseId = 2; b.IsNeedPayFreight = true;
                        b.ShouldIncomeCN2THFreightAmount = 40m; b.CreatedOn = new DateTime(1999, 1, 1);
                    }));
                }
                // One save commits the customers, the balance row and all four boxes together.
                db.SaveChanges();
            }

            new AutoWaitPayTransportBoxAtWare().Run(Worker());

            using (var db = new ErpEntities())
            {
                // The due box must now be paid, have its CN2TH amount filled from the
                // should-income 40, and be linked to an invoice.
                var box = db.StockOutBoxes.Single(b => b.BoxSerialNo == due);
                Assert.NotNull(box.PayFreightOn);
                Assert.Equal(40m, box.CN2THFreightAmount);
                Assert.True(db.Invoices2Boxes.Any(i => i.BoxId == box.BoxId));
                // Worked: income 100 minus pay 40 + 10 leaves 50. So both should-income amounts
                // were charged and nothing else was.
                Assert.Equal(50m, db.BalanceDetails.Where(b => b.CustomerId == customerId).Sum(b => b.Income - b.Pay));
                var other = db.StockOutBoxes.Single(b => b.BoxSerialNo == paid);
                // The already-paid box gets no invoice link, which shows it was left alone.
                Assert.False(db.Invoices2Boxes.Any(i => i.BoxId == other.BoxId));
                // Both older boxes stay unpaid, yet due, created later, was still charged.
                // Skipping them did not end the run.
                Assert.True(db.StockOutBoxes.Where(b => b.BoxSerialNo == lost || b.BoxSerialNo == bare).All(b => b.PayFreightOn == null));
            }
        }

        [Fact]
        public void ReceiveCheckCodeGivesABoxReceivedBeforeTheOperationItsCodeAndSkipsABoxOfNoKnownCustomer()
        {
            // lost belongs to a generated code with no customer row. told belongs to the customer
            // saved below.
            string lost = Number("BX"), told = Number("BX"), code = Number("C");
            Guid record;
            using (var db = new ErpEntities())
            {
                db.Customers.AddObject(SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Anan"; }));
                foreach (var no in new[] { lost, told })
                {
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
                    {
                        // Received before the operation, the box of no known customer first.
                        b.BoxSerialNo = no; b.CustomerCode = no == lost ? Number("C") : code; b.InStockStatusId = 9;
                        // lost was received three hours ago and told two hours ago. Both are in
                        // status 9 and both predate the operation record set one hour ago.
                        b.ReceivedOn = DateTime.Now.AddHours(no == lost ? -3 : -2);
                    }));
                }
                var operation = SqlServerFixture.New<LogisticsOperationRecord>(r => r.OperationOn = DateTime.Now.AddHours(-1));
                db.LogisticsOperationRecords.AddObject(operation);
                db.SaveChanges();
                // The operation's id is kept so the second context can check that it was marked
                // executed.
                record = operation.ID;
            }

            new AutoTransportBoxReceiveCheckCode().Run(Worker());

            using (var db = new ErpEntities())
            {
                var box = db.StockOutBoxes.Single(b => b.BoxSerialNo == told);
                // A 4-character verification code and a move from status 9 to 10 show that the box
                // received before the operation was processed.
                Assert.Equal(4, box.VerificationCode.Length);
                Assert.Equal((byte)10, box.InStockStatusId);
                // ExecutedOn being set shows the operation record itself was consumed by the run.
                Assert.NotNull(db.LogisticsOperationRecords.Single(r => r.ID == record).ExecutedOn);
                // The box of no known customer is never stamped as notified, while told was still
                // handled.
                Assert.Null(db.StockOutBoxes.Single(b => b.BoxSerialNo == lost).SynNotifiedOn);
            }
        }

        [Fact]
        public void JalriviaPriceGivesADirectBoxWithoutAnInternationalPartNoFreightAndLeavesAStandardBox()
        {
            string direct = Number("BJ"), standard = Number("BJ");
            using (var db = new ErpEntities())
            {
                foreach (var no in new[] { direct, standard })
                {
                    db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b =>
                    {
                        // Both boxes weigh 12 with volume 0.5 at warehouse 2, under a fixed
                        // customer code. They differ only in freight-calculation type.
                        b.BoxSerialNo = no; b.CustomerCode = "C029J"; b.WarehouseId = 2; b.BoxWeight = 12m; b.BoxVolume = 0.5m;
                        // The direct box uses the AIR ship mode value cast to byte, and the
                        // standard box uses type 1.
                        b.CalculateFreightTypeId = no == direct ? (byte)PelbeRex.UI.Common.ShipModeType.AIR : (byte)1;
                    }));
                }
                db.SaveChanges();
            }

            new AutoCalculateJALRIVIATransportBoxPrice().Run(Worker());

            using (var db = new ErpEntities())
            {
                var box = db.StockOutBoxes.Single(b => b.BoxSerialNo == direct);
                // The direct box's CN2TH should-income is set to 0, and its abroad weight is
                // copied from its box weight of 12.
                Assert.Equal(0m, box.ShouldIncomeCN2THFreightAmount);
                Assert.Equal(12m, box.AbroadBoxWeight);
                // The standard box's CN2TH should-income stays null, so the run did not price it.
                Assert.Null(db.StockOutBoxes.Single(b => b.BoxSerialNo == standard).ShouldIncomeCN2THFreightAmount);
            }
        }

        [Fact]
        public void OpenPlatformOrderBecomesATransportPackageWithItsGoodsAndAnOrderOfAnUnknownCountryWaits()
        {
            string entered = Number("OP"), unknown = Number("OP"), code = Number("W");
            Guid enteredId = Guid.NewGuid(), unknownId = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                // The generated code serves as the country code, the customer code and the
                // warehouse code. An order whose buyer country is this code can therefore be
                // matched end to end.
                var district = Place(db, code);
                var website = SqlServerFixture.New<FrontWebsite>(w => w.DefaultCurrencyCode = "THB");
                db.FrontWebsites.AddObject(website);
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Anan"; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                db.Warehouses.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.Warehouse>(w => { w.WareHouseCode = code; w.WareHouseName = "Guangzhou"; w.DistrictId = district.DistrictId; }));
                // The freight type with id 1 is inserted only when absent, since other tests in
                // the same database may have created it.
                if (!db.TransnationalFreightTypes.Any(t => t.ID == 1))
                    db.TransnationalFreightTypes.AddObject(SqlServerFixture.New<TransnationalFreightType>(o => { o.ID = 1; o.Code = "LT"; o.CnName = "LT"; }));
                db.SaveChanges();
                // Each tuple holds an order id, its number and the buyer country code. The second
                // order names "ZZ", a country no row has.
                foreach (var order in new[] { Tuple.Create(enteredId, entered, code), Tuple.Create(unknownId, unknown, "ZZ") })
                {
                    // ExecuteStoreCommand turns {0} to {7} into parameters. The order number goes
                    // in as billCode, and a "T"-prefixed copy goes in as the trade order id.
                    db.ExecuteStoreCommand("INSERT INTO dbo.OpenPlatformOrders (Id, TradeOrderId, CustomerId, WebsiteId, warehouseCode, billCode, shipType, BuyerName, BuyerMobile, BuyerCountryCode, BuyerProvince, BuyerCity, BuyerDistrict, BuyerStreetaddress, CreatedOn) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, 1, 'Somchai', '0812345678', {6}, 'Bangkok', 'Pathum Wan', 'Lumphini', '1 Witthayu Rd', {7})",
                        order.Item1, "T" + order.Item2, customer.CustomerId, website.WebsiteId, code, order.Item2, order.Item3, DateTime.Now);
                    // Each order gets one item with quantity 2, length 30 and weight 3.
                    db.ExecuteStoreCommand("INSERT INTO dbo.OpenPlatformOrderItems (ItemId, OrderId, ItemName, ItemQuantity, Length, ItemWeight) VALUES ({0}, {1}, 'lamp', 2, 30, 3)", Guid.NewGuid(), order.Item1);
                }
            }

            new AutoSyncOpenPlatformByOrder().Run(Worker());

            using (var db = new ErpEntities())
            {
                // The package is found by the order's bill code, now its express number.
                var package = db.TransportPackages.Single(p => p.ExpressNo == entered);
                Assert.Equal(code, package.CustomerCode);
                // No receive address was seeded for this customer, so the single address found was
                // written by the run and the package points to it.
                Assert.Equal(db.CustomerReceiveAddresses.Single(a => a.CustomerCode == code).AddressId, package.AddressId);
                var item = db.TransportPackageItems.Single(i => i.PackageId == package.UniqueId);
                Assert.Equal(2, item.Quantity);
                Assert.Equal(30m, item.PackageLength);
                // The link table is read by raw SQL. Exactly one row must join the entered order
                // to its package.
                Assert.Equal(1, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM dbo.OpenPlatformOrder2Packages WHERE OrderId = {0}", enteredId).Single());
                // The unknown-country order produces neither a package nor a link row, so it stays
                // waiting.
                Assert.False(db.TransportPackages.Any(p => p.ExpressNo == unknown));
                Assert.Equal(0, db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM dbo.OpenPlatformOrder2Packages WHERE OrderId = {0}", unknownId).Single());
            }
        }

        [Fact]
        public void StockInRecordFromTheQueueBecomesATransportPackageWithItsGoodsAndASyncedRecordIsLeft()
        {
            string expressNo = Number("SR"), code = Number("C");
            var fresh = Guid.NewGuid();
            var synced = Guid.NewGuid();
            using (var db = new ErpEntities())
            {
                var website = SqlServerFixture.New<FrontWebsite>(w => w.DefaultCurrencyCode = "THB");
                db.FrontWebsites.AddObject(website);
                db.SaveChanges();
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Anan"; c.FrontWebsiteId = website.WebsiteId; c.Country = "TH"; });
                db.Customers.AddObject(customer);
                // Place calls SaveChanges, which also inserts the customer added just above. That
                // gives the customer its CustomerId before the address below copies it.
                var district = Place(db, code);
                db.CustomerReceiveAddresses.AddObject(SqlServerFixture.New<CustomerReceiveAddress>(a =>
                {
                    a.CustomerId = customer.CustomerId; a.CustomerCode = code; a.Address = "1 Witthayu Rd"; a.DistrictId = district.DistrictId; a.District = district; a.IsDefaultAddress = true;
                }));
                var express = SqlServerFixture.New<ExpressOrder>(e => { e.ExpressCompanyId = 31; e.ExpressNo = expressNo; e.CreatedByName = "clerk"; });
                db.ExpressOrders.AddObject(express);
                if (!db.TransnationalFreightTypes.Any(t => t.ID == 1))
                    db.TransnationalFreightTypes.AddObject(SqlServerFixture.New<TransnationalFreightType>(o => { o.ID = 1; o.Code = "LT"; o.CnName = "LT"; }));
                db.SaveChanges();
                // Both records share one express number. fresh is not yet synced and synced is
                // already marked as synced.
                foreach (var id in new[] { fresh, synced })
                {
                    db.PackageStockInRecords.AddObject(SqlServerFixture.New<PackageStockInRecord>(r =>
                    {
                        r.UniqueId = id; r.ExpressNo = expressNo; r.ExpressOrderId = express.ExpressOrderId; r.CustomerCode = code; r.WarehouseId = 2;
                        r.TargetWarehouseId = 6; r.FreightTypeId = 1; r.DeliveryTypeId = 1; r.PackageTypeId = 1; r.CalculateFreightTypeId = 20;
                        r.StockInByName = "clerk"; r.IsAsync = id == synced;
                    }));
                }
                // Only fresh has a goods detail row, with quantity 2.
                db.PackageStockInDetails.AddObject(SqlServerFixture.New<PackageStockInDetail>(d => { d.PackageId = fresh; d.GoodName = "lamp"; d.Quantity = 2; d.PackageCount = 1; }));
                db.SaveChanges();
            }
            var queue = Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            // Removing the list first clears entries left over from earlier runs.
            queue.Remove("UpdatePackageStockInRecord");
            // LPush inserts at the head, so after both pushes fresh is at the head and synced is
            // behind it.
            queue.LPush("UpdatePackageStockInRecord", synced);
            queue.LPush("UpdatePackageStockInRecord", fresh);

            // The worker is run twice over the two queued ids.
            new AutoPackageStockInRecordByRedis().Run(Worker());
            new AutoPackageStockInRecordByRedis().Run(Worker());

            using (var db = new ErpEntities())
            {
                // Single requires exactly one package for the express number, even though two
                // records carry it. The already-synced record adds no second package.
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                Assert.Equal(code, package.CustomerCode);
                Assert.Equal(2, db.TransportPackageItems.Single(i => i.PackageId == package.UniqueId).Quantity);
                // The fresh record is now marked as synced, and its goods reached the package with
                // quantity 2.
                Assert.True(db.PackageStockInRecords.Single(r => r.UniqueId == fresh).IsAsync);
            }
        }

        [Fact]
        public void PackageScanFromTheQueueSignsInItsPreStoredParcelAtTheScansWarehouseByItsClerk()
        {
            string expressNo = Number("SG");
            // A fixed time with non-zero seconds lets the asserts compare exact values rather than
            // timestamps taken during the run.
            var signedOn = new DateTime(2024, 5, 6, 7, 8, 9);
            using (var db = new ErpEntities())
            {
                // The parcel starts at warehouse 2 with status 1, and nobody has signed it in yet.
                db.ExpressOrders.AddObject(SqlServerFixture.New<ExpressOrder>(e => { e.ExpressCompanyId = 31; e.ExpressNo = expressNo; e.WarehouseId = 2; e.ExpressOrderStatuId = 1; }));
                db.SaveChanges();
            }
            var queue = Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            queue.Remove("SignPackageRecord");
            // The queued scan names warehouse 6 and signer 9. The asserts check that these values,
            // not the parcel's own warehouse 2, reach both rows.
            queue.LPush("SignPackageRecord", new Mellatec.Api.Domain.Express.SyncSignPackageRecord { ExpressNo = expressNo, CompanyId = 31, WarehouseId = 6, SignInById = 9, SignInByName = "porter", SignInOn = signedOn });

#pragma warning disable CS0612
            // CS0612 is the warning for using a member marked Obsolete without a message. It is
            // disabled only around this one call.
            new AutoPackageSignRecordByRedis().Run(Worker());
#pragma warning restore CS0612

            using (var db = new ErpEntities())
            {
                var record = db.PackageSignRecords.Single(r => r.ExpressNo == expressNo);
                Assert.Equal(6, record.WarehouseId);
                Assert.Equal("porter", record.SignInByName);
                Assert.Equal(signedOn, record.SignInOn);
                var parcel = db.ExpressOrders.Single(e => e.ExpressNo == expressNo);
                // The parcel has moved from warehouse 2 to the scan's warehouse 6 and carries the
                // scanner's id and time.
                Assert.Equal(6, parcel.WarehouseId);
                Assert.Equal(9L, parcel.SignInById);
                Assert.Equal(signedOn, parcel.SignInOn);
            }
        }

        [Fact]
        public void FlashDeliveryOfABoxToAnAddressWithoutCoordinatesIsOrderedWithEmptyCoordinates()
        {
            string no = Number("BX"), code = Number("C");
            using (var db = new ErpEntities())
            {
                var website = SqlServerFixture.New<FrontWebsite>(w => w.DefaultCurrencyCode = "RMB");
                db.FrontWebsites.AddObject(website);
                db.SaveChanges();
                // A freight quote of 9 covers weights 0 to 50 for this website. The box's weight
                // of 2 falls inside that band.
                db.ExecuteStoreCommand("INSERT INTO dbo.FlashDeliveryFreightQuotes (WebsiteId, MinWeight, MaxWeight, Freight) VALUES ({0}, 0, 50, 9)", website.WebsiteId);
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Anan"; c.DefaultCurrencyCode = "RMB"; c.FrontWebsiteId = website.WebsiteId; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                // A balance of 100 covers the 9 of freight.
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d => { d.CustomerId = customer.CustomerId; d.SerialNo = no + "-R"; d.Income = 100m; d.CurrencyCode = "RMB"; d.CreatedByName = "cashier"; }));
                // Neither the customer's delivery address nor the sending warehouse has stored coordinates.
                db.CustomerReceiveAddresses.AddObject(SqlServerFixture.New<CustomerReceiveAddress>(a => { a.CustomerId = customer.CustomerId; a.IsDefaultAddress = true; a.AddressTypeId = 2; a.Address = "1 Witthayu Rd"; a.ReceiverName = "Anan"; a.Mobile = "0812345678"; }));
                int ware;
                using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                {
                    // The warehouse id is assigned by hand as one more than the highest existing
                    // id. Casting to int? makes Max return null on an empty table, so the first id
                    // is 1. For example, a highest id of 14 gives 15.
                    ware = (passport.Warehouses.Max(w => (int?)w.WarehouseId) ?? 0) + 1;
                    // The warehouse is saved in the other model's database under the test's
                    // website, with type 10.
                    passport.Warehouses.AddObject(SqlServerFixture.New<Mellatec.Data.Passport.SqlClient.Warehouse>(w => { w.WarehouseId = ware; w.WebsiteId = website.WebsiteId; w.WarehouseTypeId = 10; }));
                    passport.SaveChanges();
                }
                // The box sits at that new warehouse with a weight of 2.
                db.StockOutBoxes.AddObject(SqlServerFixture.New<StockOutBox>(b => { b.BoxSerialNo = no; b.CustomerCode = code; b.WarehouseId = ware; b.BoxWeight = 2m; }));
                db.SaveChanges();
            }

            // A fresh context loads the committed box and customer rather than the entities
            // tracked during seeding.
            using (var db = new ErpEntities())
            {
                // The manager method is called directly with the box, the customer, a new GUID
                // string and "CN".
                var order = new BoxDistributionManage().CreateDeliveryOrderFlash(db, db.StockOutBoxes.Single(b => b.BoxSerialNo == no), db.Customers.Single(c => c.CustomerCode == code), Guid.NewGuid().ToString(), "CN");

                // The 9 of freight is charged to the balance, and the order goes out with empty coordinates.
                Assert.Equal(9m, order.BoxItem.Credit);
                var address = order.CreateExpressPackage.OrderAddressEto;
                Assert.Equal("1 Witthayu Rd", address.ReceivingAddress);
                // Summing the four coordinates checks them in a single assert.
                Assert.Equal(0m, address.ShippingLat + address.ShippingLng + address.ReceivingLat + address.ReceivingLng);
            }
        }
    }
}
