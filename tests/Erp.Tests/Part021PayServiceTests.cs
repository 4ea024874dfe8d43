/*
 * Exercises the balance and coupon payment paths of PayService against the shared SQL Server
 * database of the SqlServer collection. The constructor points the named connection strings at the
 * fixture's databases. It then runs both service registers so Kernel can resolve IPayService, and
 * sets a background user as the current user before any payment runs. CustomerWithOrders seeds a
 * customer, a 100 THB credit and unpaid orders; CustomerWithOrderToPay moves such an order on for
 * the coupon path. Each test takes a fresh random prefix for its order numbers so it never meets
 * rows of other tests, then reopens contexts to read what was saved.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.Marketing.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Server.Services;
using PelbeRex.Finance.Services;
using Xunit;
using Coupon = Mellatec.Data.SqlClient.Coupon;
using Customer = Mellatec.Data.SqlClient.Customer;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Erp.Tests
{
    /// <summary>
    /// 021's PayService on the SQL Server stand-in: paying several customer orders at once from the customer's
    /// balance, with the balance service that register 010 binds, and one order paid with a coupon (PayForCustomerOrderByNew, with the coupon service that register 011 binds).
    /// </summary>
    [Collection("SqlServer")]
    public class Part021PayServiceTests
    {
        /// <summary>
        /// Entity connection string of the ERP model; each test opens its own ErpEntities from it,
        /// so saved state is always read back through a fresh context.
        /// </summary>
        private readonly string erp;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test; the
        /// connection strings are set before the registers run and before
        /// Pelberex_MarketingEntities is opened below by its default constructor.
        /// </summary>
        public Part021PayServiceTests(SqlServerFixture sql)
        {
            erp = sql.Entity("PelbeRex_DevelopeModel");
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp);
            SqlServerFixture.Configure("Pelberex_MarketingEntities", sql.Entity("Pelberex_MarketingModel"));
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
            // UserId 7 and the name cashier match the operator id and name passed to every pay
            // call below.
            MellatecContext.Current.User = new BackgroundUser { UserId = 7, NativeName = "cashier" };
        }

        // A customer with 100 THB on the balance and one audited, unpaid order (status 15, one item) of each amount.
        private long CustomerWithOrders(string prefix, params decimal[] amounts)
        {
            using (var db = new ErpEntities(erp))
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = prefix; c.CustomerName = "Somchai"; c.Language = "TH"; });
                db.Customers.AddObject(customer);
                // Saving here gives the customer the CustomerId that the balance row and every
                // order then copy.
                db.SaveChanges();
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d =>
                {
                    // This Income of 100 is the customer's only credit, so each expected balance
                    // in the tests (10, 50, 100) is measured from 100.
                    d.CustomerId = customer.CustomerId; d.SerialNo = prefix + "-R"; d.Income = 100m; d.CurrencyCode = "THB"; d.CreatedByName = "cashier";
                }));
                // Order numbers are the prefix plus the index: amounts 60 and 30 give prefix-0 at
                // 60 and prefix-1 at 30, and the tests address the orders by these numbers.
                for (int i = 0; i < amounts.Length; i++)
                {
                    var order = SqlServerFixture.New<CustomerOrder>(o =>
                    {
                        o.OrderNo = prefix + "-" + i; o.CustomerId = customer.CustomerId; o.CustomerName = "Somchai"; o.Status = 15;
                        o.TotalAmount = amounts[i]; o.PaidAmount = 0m; o.TotalAmountCurrencyCode = "THB";
                    });
                    // Each order gets one item with the order's status; the first test checks that
                    // the item's status is moved along with its order.
                    order.CustomerOrderItems.Add(SqlServerFixture.New<CustomerOrderItem>(it => { it.Quantity = 1; it.Status = 15; }));
                    db.CustomerOrders.AddObject(order);
                }
                db.SaveChanges();
                return customer.CustomerId;
            }
        }

        /// <summary>
        /// Carries only the customer id; no other customer data is filled in.
        /// </summary>
        private static CustomerLoginAccount User(long customerId) =>
            new CustomerLoginAccount { Customer = new Mellatec.Api.Domain.Customer { CustomerId = customerId } };

        [Fact]
        public void SeveralOrdersArePaidFromTheBalanceOnlyWhenItCoversEachInTurn()
        {
            // Eight hex digits of a new GUID make a prefix unlikely to repeat, keeping these order
            // numbers apart from rows left in the shared database.
            string prefix = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId = CustomerWithOrders(prefix, 60m, 30m);
            var pay = Kernel.GetService<IPayService>();
            // The calls below cast to PayService to reach methods outside the interface, so the
            // binding must be this concrete type.
            Assert.IsType<PayService>(pay);

            using (var db = new ErpEntities(erp))
            {
                // Order numbers go in as one string joined by a vertical bar. Traced: 100 less 60
                // leaves 40, less 30 leaves 10, so both orders are paid in full.
                var response = ((PayService)pay).PayForManyCustomerOrder(db, User(customerId), prefix + "-0|" + prefix + "-1", 7, "cashier", true, null);
                // Sorted by order number so the check does not depend on the order in which the
                // details are reported.
                Assert.Equal(new[] { 60m, 30m }, response.Details.OrderBy(d => d.OrderNo).Select(d => d.Pay).ToArray());
            }

            using (var db = new ErpEntities(erp))
            {
                var orders = db.CustomerOrders.Include("CustomerOrderItems").Where(o => o.CustomerId == customerId).ToList();
                Assert.All(orders, o => Assert.Equal((byte)Mellatec.Data.SqlClient.CustomerOrderStatus.已挂账, o.Status));
                Assert.All(orders, o => Assert.Equal(o.TotalAmount, o.PaidAmount));
                // Item statuses are stored per item, so they are checked apart from the orders'.
                Assert.All(orders.SelectMany(o => o.CustomerOrderItems), i => Assert.Equal((byte)Mellatec.Data.SqlClient.CustomerOrderStatus.已挂账, i.Status));
                var ids = orders.Select(o => o.OrderId).ToList();
                // One trace row per paid order; the ids are gathered first so the count covers
                // these two orders only.
                Assert.Equal(2, db.CustomerOrderTraces.Count(t => ids.Contains(t.OrderId)));
            }
            // 100 - 60 - 30 = 10, read after both contexts are disposed, so it reflects what was
            // committed.
            Assert.Equal(10m, new CustomerBalanceService().GetCustomerBalance(customerId, "THB"));

            // 60 then 50 against 100: the second order finds 40 left, and nothing of either is kept.
            string other = "Q" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long poorId = CustomerWithOrders(other, 60m, 50m);
            using (var db = new ErpEntities(erp))
            {
                // Assert.Throws matches the exact type, so the refusal must come as a plain
                // Exception with this message, not as a MellatecException.
                var error = Assert.Throws<Exception>(() => ((PayService)pay).PayForManyCustomerOrder(db, User(poorId), other + "-0|" + other + "-1", 7, "cashier", true, null));
                Assert.Equal("余额不足以支付本订单!", error.Message);
            }
            using (var db = new ErpEntities(erp))
                Assert.All(db.CustomerOrders.Where(o => o.CustomerId == poorId).ToList(), o => Assert.Equal(15, o.Status));
            // Still 100: not even the 60 that the balance alone could have covered was debited.
            Assert.Equal(100m, new CustomerBalanceService().GetCustomerBalance(poorId, "THB"));
        }

        [Fact]
        public void AnOrderThatEarlierBalancePaymentsCoverIsRefusedAndNotChargedAgain()
        {
            string prefix = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId = CustomerWithOrders(prefix, 60m);
            using (var db = new ErpEntities(erp))
            {
                // 60 already paid from the balance for the order, and 60 more put on the balance: 100 left.
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d =>
                {
                    // A debit naming the order with the balance payment mode counts as an earlier
                    // balance payment for prefix-0; with the 60 income below the balance is 100 -
                    // 60 + 60 = 100.
                    d.CustomerId = customerId; d.SerialNo = prefix + "-P"; d.Pay = 60m; d.OrderNo = prefix + "-0";
                    d.PaymentModeId = (byte)PaymentModes.Payment_Balance; d.CurrencyCode = "THB"; d.CreatedByName = "cashier";
                }));
                db.BalanceDetails.AddObject(SqlServerFixture.New<BalanceDetail>(d =>
                {
                    d.CustomerId = customerId; d.SerialNo = prefix + "-R2"; d.Income = 60m; d.CurrencyCode = "THB"; d.CreatedByName = "cashier";
                }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities(erp))
            {
                // PayForCustomerOrder must refuse the already covered order with error code
                // 300.4.55 instead of charging 60 again.
                var error = Assert.Throws<MellatecException>(() => ((PayService)Kernel.GetService<IPayService>()).PayForCustomerOrder(db, User(customerId), prefix + "-0", 7, "cashier", true, null, null, null));
                Assert.Equal("300.4.55", error.ErrorCode);
            }
            // Unchanged at 100, so no second debit was written.
            Assert.Equal(100m, new CustomerBalanceService().GetCustomerBalance(customerId, "THB"));
        }

        // One order of 60 in status 20 (neither refused nor paid) whose goods come to 60, as PayForCustomerOrderByNew takes it.
        private long CustomerWithOrderToPay(string prefix)
        {
            long customerId = CustomerWithOrders(prefix, 60m);
            using (var db = new ErpEntities(erp))
            {
                // Single holds because CustomerWithOrders was given one amount, so the customer
                // has exactly one order with one item.
                var order = db.CustomerOrders.Include("CustomerOrderItems").Single(o => o.CustomerId == customerId);
                order.Status = 20; order.TotalPayment = 60m;
                // The item is moved with the order so both carry the same status.
                order.CustomerOrderItems.Single().Status = 20;
                db.SaveChanges();
            }
            return customerId;
        }

        [Fact]
        public void AMarketingCouponTakesItsPriceOffTheOrderAndIsMarkedUsed()
        {
            string prefix = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId = CustomerWithOrderToPay(prefix);
            // Passed to the pay call as a string and used afterwards to find the same coupon row.
            var couponId = Guid.NewGuid();
            using (var mkdb = new Pelberex_MarketingEntities())
            {
                mkdb.CustomerCoupons.AddObject(SqlServerFixture.New<CustomerCoupons>(c =>
                {
                    // Owned by this customer, still a day from expiry, and worth 10 off.
                    c.Id = couponId; c.OwnerCustomerId = customerId; c.StatusId = 1; c.DiscountAmount = 10m; c.ExpiredOn = DateTime.Now.AddDays(1);
                }));
                mkdb.SaveChanges();
            }
            using (var db = new ErpEntities(erp))
                ((PayService)Kernel.GetService<IPayService>()).PayForCustomerOrderByNew(db, User(customerId), prefix + "-0", 7, "cashier", true, couponId.ToString(), "3", null);

            // The 60 order less the 10 coupon leaves 50 taken from the balance: 100 - 50 = 50.
            Assert.Equal(50m, new CustomerBalanceService().GetCustomerBalance(customerId, "THB"));
            using (var mkdb = new Pelberex_MarketingEntities())
                Assert.Equal(prefix + "-0", mkdb.CustomerCoupons.Single(c => c.Id == couponId).OrderNo);
        }

        [Fact]
        public void AShopCouponThatCannotBeConsumedLeavesTheOrderUnpaid()
        {
            string prefix = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId = CustomerWithOrderToPay(prefix);
            var couponId = Guid.NewGuid();
            using (var db = new ErpEntities(erp))
            {
                // 10 off the goods, for customers of rank 1 and up: this customer is of rank 0.
                db.Coupons.AddObject(SqlServerFixture.New<Coupon>(c =>
                {
                    // A start a day back and an expiry a day ahead make the coupon current, so the
                    // refusal turns on MinRankId; the prefix as SerialNumber keeps it unique.
                    c.UniqueId = couponId; c.SerialNumber = prefix; c.SecurityCode = "1234"; c.DiscountAmount = 10m; c.CouponStatusId = 5; c.MinRankId = 1;
                    c.CouponConsumeRangeId = (byte)CouponConsumeRanges.TotalProduct; c.EffeectiveDate = DateTime.Now.AddDays(-1); c.ExpiredOn = DateTime.Now.AddDays(1);
                }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities(erp))
            {
                // Coupon kind "1" with this coupon must fail with error code 300.26.15.
                var error = Assert.Throws<MellatecException>(() => ((PayService)Kernel.GetService<IPayService>()).PayForCustomerOrderByNew(db, User(customerId), prefix + "-0", 7, "cashier", true, couponId.ToString(), "1", null));
                Assert.Equal("300.26.15", error.ErrorCode);
            }
            using (var db = new ErpEntities(erp))
                Assert.Equal(0m, db.CustomerOrders.Single(o => o.CustomerId == customerId).PaidAmount);
            Assert.Equal(100m, new CustomerBalanceService().GetCustomerBalance(customerId, "THB"));
        }
    }
}
