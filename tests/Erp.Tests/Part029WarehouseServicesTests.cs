/*
 * Resolves IThirdStorageService and IExpressService through Kernel after the finance and warehouse
 * registers have run, so the tests call the services as the programs wire them. Each test seeds
 * rows, calls the service inside an ErpEntities context that the test itself saves, and reads the
 * results back in a new context. The Number helper gives every tracking number a random tail, so
 * rows left by earlier runs never match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.Express;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Services;
using Xunit;
using Customer = Mellatec.Data.SqlClient.Customer;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
using Warehouse = Mellatec.Api.Domain.Warehouse;

namespace Erp.Tests
{
    /// <summary>
    /// 029's ThirdStorageService and ExpressService on the SQL Server stand-in, resolved from Kernel after 004's register
    /// (and 010's, whose pay and finance services ExpressService takes), as the programs resolve them: a customer's
    /// transport package entered at the warehouse, a signed-for package taken up as its customer's express order, and a
    /// batch payment of business express packages from the customer's balance.
    /// </summary>
    [Collection("SqlServer")]
    public class Part029WarehouseServicesTests
    {
        public Part029WarehouseServicesTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            // The clerk's NativeName later appears as a package's CreatedByName, and the "CN"
            // language matches the one sent in the payment requests.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "clerk", Language = "CN" };
            // The finance register runs before the warehouse one, so the services ExpressService
            // depends on are registered when it is resolved.
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            PelbeRex.Wms.Services.Register.ServiceRegister.Do();
        }

        /// <summary>
        /// The prefix followed by 12 hex digits of a new Guid; for example, "SF" gives a
        /// 14-character number.
        /// </summary>
        private static string Number(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        [Fact]
        public void ATransportPackageIsEnteredForItsCustomerAtTheWarehousesAddress()
        {
            string expressNo = Number("SF");
            // A warehouse domain object whose receiver, address, district and telephone are copied
            // onto the package, as the assertions below check.
            var warehouse = new Warehouse
            {
                ReceiverName = "PelbeRex Guangzhou", Address = "8 Baiyun Road", RegionId = 1, RegionName = "China", ProvinceId = 44,
                ProvinceName = "Guangdong", CityId = 4401, CityName = "Guangzhou", DistrictId = 440111, DistrictName = "Baiyun",
                Mobile = "13800000000", Tel = "020-1234567", Postalcode = "510000"
            };
            var service = Kernel.GetService<IThirdStorageService>();
            using (var db = new ErpEntities())
            {
                // The call only adds the package to the context; the SaveChanges below writes it.
                var answer = service.CreateTransportPackage(db, 2, 9, 31, expressNo, 5001, "Somchai", "C029T",
                    DateTime.Now, null, null, null, null, null, true, "03", null, "SEA", warehouse, 12, remark: "fragile", quantity: 3);
                Assert.Equal(expressNo, answer.ExpressNo);
                Assert.True(answer.IsNeedQC);
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                Assert.Equal("C029T", package.CustomerCode);
                Assert.Equal((byte)TransportPackageStatus.已收货, package.TransportPackageStatuId);
                Assert.Equal(2, package.WarehouseId);
                Assert.Equal(9, package.TargetWarehouseId);
                Assert.Equal("PelbeRex Guangzhou", package.ReceiverName);
                Assert.Equal("8 Baiyun Road", package.Address);
                Assert.Equal(440111, package.DistrictId);
                // The package's Phone comes from the warehouse's Tel, not from its Mobile.
                Assert.Equal("020-1234567", package.Phone);
                Assert.Equal("fragile", package.CustomerRemark);
                Assert.Equal(3, package.Quantity);
                Assert.Equal("clerk", package.CreatedByName);
            }
        }

        [Fact]
        public void ASignedForTransportPackageBecomesItsCustomersExpressOrderAndAnUnknownNumberNone()
        {
            string expressNo = Number("YT");
            using (var db = new ErpEntities())
            {
                db.TransportPackages.AddObject(SqlServerFixture.New<TransportPackage>(p =>
                {
                    p.ExpressNo = expressNo; p.CustomerId = 5002; p.CustomerCode = "C029S"; p.CustomerName = "Malee";
                    // Status Upload, IsNeedQC false and quantity 4 are the values later checked on
                    // the express order.
                    p.IsNeedQC = false; p.Quantity = 4; p.TransportPackageStatuId = (byte)TransportPackageStatus.Upload;
                }));
                db.SaveChanges();
            }

            var service = Kernel.GetService<IThirdStorageService>();
            using (var db = new ErpEntities())
            {
                // A tracking number with no transport package returns null.
                Assert.Null(service.CreateExpressOrderByTransportPackage(db, Number("NONE"), 31, 2, 5, 1, 0, null, null, 1, 0m));
                Assert.NotNull(service.CreateExpressOrderByTransportPackage(db, expressNo, 31, 2, 5, 1, 0, 1.5m, null, 1, 0m));
                db.SaveChanges();
            }

            using (var db = new ErpEntities())
            {
                var order = db.ExpressOrders.Single(e => e.ExpressNo == expressNo);
                Assert.Equal("C029S", order.CustomerCode);
                Assert.Equal("Malee", order.CustomerName);
                Assert.Equal((byte)1, order.OwnerStatuId);
                Assert.Equal((byte)70, order.PackageSourceId);
                Assert.False(order.IsNeedQc);
                Assert.Equal(4, order.Quantity);
                Assert.Equal(31, order.ExpressCompanyId);
                var package = db.TransportPackages.Single(p => p.ExpressNo == expressNo);
                // Taking up the package moves it to 已取货 and stamps carrier 31 and ChinaSignInOn on
                // it.
                Assert.Equal((byte)TransportPackageStatus.已取货, package.TransportPackageStatuId);
                Assert.Equal(31, package.ExpressCompanyId);
                Assert.NotNull(package.ChinaSignInOn);
            }
        }

        [Fact]
        public void ABatchPaymentChargesThePackagesFreightToTheBalanceAndRefusesAPackageNotYetPriced()
        {
            string priced = Number("BE"), waiting = Number("BE");
            long customerId;
            using (var db = new ErpEntities())
            {
                // The customer pays in THB. Its only balance row is an income of 100, so the
                // opening balance is 100.
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = "C029B"; c.CustomerName = "Anan"; c.DefaultCurrencyCode = "THB"; c.FrontWebsiteId = 1; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                customerId = customer.CustomerId;
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d =>
                {
                    d.CustomerId = customerId; d.SerialNo = priced + "-R"; d.Income = 100m; d.CurrencyCode = "THB"; d.CreatedByName = "cashier";
                }));
                foreach (var no in new[] { priced, waiting })
                {
                    db.BusinessExpresses.AddObject(SqlServerFixture.New<BusinessExpress>(e =>
                    {
                        e.ExpressNo = no; e.CustomerId = customerId; e.CustomerName = "Anan"; e.CurrencyCode = "THB"; e.PayTypeId = 1;
                        // Both packages carry a freight of 30; only the priced one has status 3,
                        // while the waiting one has status 1.
                        e.ExpressSourceId = 2; e.FreightAmount = 30m; e.ExpressStatuId = (byte)(no == priced ? 3 : 1);
                    }));
                }
                db.SaveChanges();
            }

            var service = (ExpressService)Kernel.GetService<IExpressService>();
            // The package with status 1 is refused with error code "603".
            var refused = service.BatchExpressPay(Request(waiting), customerId, "Anan");
            Assert.Equal("603", refused.ErrCode);

            // The priced package is paid, and no error code comes back.
            var paid = service.BatchExpressPay(Request(priced), customerId, "Anan");
            Assert.Null(paid.ErrCode);

            using (var db = new ErpEntities())
            {
                var express = db.BusinessExpresses.Single(e => e.ExpressNo == priced);
                // Paying moves the package to status 5, stamps PayOn and records the payer's name.
                Assert.Equal((byte)5, express.ExpressStatuId);
                Assert.NotNull(express.PayOn);
                Assert.Equal("Anan", express.PayByName);
                var fee = db.PackageItem2FinanceDetails.Single(f => f.PackageId == express.ExpressId);
                Assert.Equal((byte)9, fee.FeeItem);
                Assert.Equal(30m, fee.Credit);
                var record = db.ExpressPaymentRecords.Single(r => r.ExpressId == express.ExpressId);
                Assert.Equal(30m, record.Amount);
                // The payment record is linked, through ExpressPaymentRecord2Items, to the fee row
                // with credit 30.
                Assert.Equal(fee.ID, db.ExpressPaymentRecord2Items.Single(i => i.PaymentRecordId == record.UniqueId).FeeId);
                var charge = db.BalanceDetails.Single(b => b.UniqueId == record.ChargeUniqueId);
                Assert.Equal(30m, charge.Pay);
                // The balance left is 100 income minus 30 paid, which is 70.
                Assert.Equal(70m, db.BalanceDetails.Where(b => b.CustomerId == customerId).Sum(b => b.Income - b.Pay));
                Assert.True(db.ExpressOperationTraces.Any(t => t.ExpressId == express.ExpressId && t.ExpressStatuId == 5));

                var unpaid = db.BusinessExpresses.Single(e => e.ExpressNo == waiting);
                Assert.Null(unpaid.PayOn);
                // The refused package was neither stamped as paid nor given a payment record.
                Assert.False(db.ExpressPaymentRecords.Any(r => r.ExpressId == unpaid.ExpressId));
            }
        }

        /// <summary>
        /// Builds a request that holds a single package number.
        /// </summary>
        private static BatchExpressPayRequest Request(string expressNo) => new BatchExpressPayRequest
        {
            Language = "CN",
            Items = new List<BatchExpressPayRequest.BatchExpressPayItem> { new BatchExpressPayRequest.BatchExpressPayItem { ExpressNo = expressNo } }
        };
    }
}
