/*
 * Seeds rows through the ERP context, calls the finance BLL's static methods, then reads the
 * outcome back in fresh contexts, so each assertion sees what reached the database and not objects
 * still tracked in memory. The constructor registers both context names in configuration first,
 * because the BLL and the default-constructed contexts in the second test open their connections
 * by name.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Mellatec.Data.SqlClient;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.ServicesBLL;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 022's finance BLL through the ERP model (ErpEntities) and the finance model on the SQL Server stand-in,
    /// each opened by its entity connection string (the embedded CSDL, SSDL and MSL, res://*/...).
    /// </summary>
    [Collection("SqlServer")]
    public class Part022FinanceBllTests
    {
        /// <summary>
        /// Entity connection string for the ERP model, handed to the first test's explicit
        /// ErpEntities(erp) contexts.
        /// </summary>
        private readonly string erp;

        public Part022FinanceBllTests(SqlServerFixture sql)
        {
            erp = sql.Entity("PelbeRex_DevelopeModel");
            // The contexts' default constructors open the connection string of their name from the program's configuration.
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", erp);
            SqlServerFixture.Configure("PelbeRex_FinanceEntities", sql.Entity("PelbeRex_Finance"));
        }

        [Fact]
        public void RefundAuditGivesThePurchaseOrderItsLowestItemFinancialStatus()
        {
            // Eight hex digits of a new Guid keep the order number unique across runs on the same
            // database; the BLL finds the order by this number.
            string no = "PO-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long orderId;
            using (var db = new ErpEntities(erp))
            {
                // The order starts at status 9, above every item status, so the final assertion
                // can only pass if the BLL overwrote it.
                var order = SqlServerFixture.New<PurchaseOrder>(o => { o.PurchaseOrderNo = no; o.PurchaseFinancialStatuId = 9; });
                db.PurchaseOrders.AddObject(order);
                // Saved before the items so that PurchaseOrderId is generated and can be set on
                // each item.
                db.SaveChanges();
                orderId = order.PurchaseOrderId;
                // Item statuses 4, 2 and 6: the lowest is 2, which the order is expected to take.
                foreach (byte status in new byte[] { 4, 2, 6 })
                    db.PurchaseItems.AddObject(SqlServerFixture.New<PurchaseItem>(i => { i.PurchaseOrderId = orderId; i.PurchaseItemFinancialStatuId = status; }));
                db.SaveChanges();
            }

            using (var db = new ErpEntities(erp))
                RefunAduitBLL.ValidateRefunAduit(db, no);

            using (var db = new ErpEntities(erp))
                Assert.Equal(2, db.PurchaseOrders.Single(o => o.PurchaseOrderId == orderId).PurchaseFinancialStatuId);
        }

        [Fact]
        public void CustomerBalanceAccountIsCreatedOnceFromTheErpCustomer()
        {
            string code = "C-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customerId;
            using (var db = new ErpEntities())
            {
                var customer = SqlServerFixture.New<Customer>(c => { c.CustomerCode = code; c.CustomerName = "Somchai"; c.DeletionStateCode = 0; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                customerId = customer.CustomerId;
            }

            // Two calls for the same customer: the first creates the finance account and the
            // second must return that same account, not add another; Single below would throw on a
            // second row.
            Guid first = BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId);
            Guid again = BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId);

            Assert.NotEqual(Guid.Empty, first);
            Assert.Equal(first, again);
            using (var finance = new PelbeRex_FinanceEntities())
            {
                var account = finance.BalanceAccounts.Single(a => a.LinkId == customerId && a.AccountType == (int)AccountTypeEnum.Customer);
                // The account's name carries the customer code, its description the customer name,
                // and its pay type is WholeSaleAccount.
                Assert.Equal((first, code, "Somchai", (byte)PayPalTypeEnum.WholeSaleAccount), (account.AccountId, account.AccountName, account.Description, account.PayPalTypeId));
            }
            // For a link id the test never seeded, the expected result is Guid.Empty and no new
            // account.
            Assert.Equal(Guid.Empty, BalanceAccountsBLL.GetBalanceAccountId((int)AccountTypeEnum.Customer, customerId + 1000));
        }
    }
}
