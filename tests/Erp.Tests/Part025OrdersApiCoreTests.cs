/*
 * Calls the Orders API core library directly, with no database or server: order-number generation,
 * the SqlOrderMapper statement builder reached through reflection, the phone recharge goods
 * lookup, and the argument guards of RewardWalletManage. The mapper tests never run the SQL they
 * get back. They compare its exact text and look up single parameters by name, so a change of
 * spacing or column order in the builder breaks them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using PelbeRex.OrdersApi.Core;
using PelbeRex.OrdersApi.Core.CreatedOrder;
using PelbeRex.OrdersApi.Core.Wallet;
using Xunit;

namespace Erp.Tests
{
    public class Part025OrdersApiCoreTests
    {
        // SqlOrderMapper's statement builder for one entity (insert or update by its interface).
        private static Tuple<string, SqlParameter[]> MapperSql(object entity, string getIdSql = "")
        {
            // GetSql is non-public and static, so it is found by name. If it is renamed or made an
            // instance method, GetMethod returns null and the Invoke below throws a
            // NullReferenceException rather than failing an assertion.
            var getSql = typeof(SqlOrderMapper).GetMethod("GetSql", BindingFlags.NonPublic | BindingFlags.Static);
            // The two arguments are passed positionally, entity first and then getIdSql, so they
            // must match GetSql's parameter order and count.
            return (Tuple<string, SqlParameter[]>)getSql.Invoke(null, new object[] { entity, getIdSql });
        }

        [Fact]
        public void OrderNumbersAreElevenDigitsOfTodayAndNeverRepeat()
        {
            // The 2000 numbers are made in one burst for the same customer, so the Distinct check
            // further down also covers numbers made within the same instant.
            var numbers = Enumerable.Range(0, 2000).Select(i => OrderNoFactory.GetOrderNo(42)).ToList();

            Assert.All(numbers, n =>
            {
                Assert.Equal(11, n.Length);
                Assert.True(n.All(char.IsDigit), n);
                // The first four digits are today's month and day, read from the local clock at
                // assertion time.
                Assert.StartsWith(DateTime.Now.ToString("MMdd"), n);
            });
            // Every number is different exactly when the count is unchanged after Distinct.
            Assert.Equal(numbers.Count, numbers.Distinct().Count());
        }

        [Fact]
        public void OrderNumberIsRefusedForACustomerIdBelowOne()
        {
            // Zero and a negative id are both below one and are refused the same way.
            Assert.Throws<ArgumentException>(() => OrderNoFactory.GetOrderNo(0));
            Assert.Throws<ArgumentException>(() => OrderNoFactory.GetOrderNo(-5));
        }

        [Fact]
        public void MapperUpdatesByTheUpdateKeyAndSetsTheOtherColumns()
        {
            // The first argument 77 is the update key, as the CouponId assertion below shows.
            var coupon = new SqlCouponEntity(77, 2, "03150001234", new DateTime(2024, 3, 15), 9, "");

            var sql = MapperSql(coupon);

            // The expected text is compared exactly, including the leading space, the "WHERE 1=1"
            // placeholder and the double space before AND, so the key column is never among the
            // Set columns.
            Assert.Equal(" Update balance.Coupons Set CouponStatusId=@CouponStatusId,OrderNo=@OrderNo,UsedOn=@UsedOn,UsedByCustomerId=@UsedByCustomerId WHERE 1=1  AND CouponId=@CouponId",
                sql.Item1);
            // The key parameter holds a boxed long, and Assert.Equal on objects also compares the
            // type, so 77L is needed here and a plain int 77 would fail.
            Assert.Equal(77L, sql.Item2.Single(p => p.ParameterName == "@CouponId").Value);
            // the empty customer code and the table name are no columns
            Assert.DoesNotContain(sql.Item2, p => p.ParameterName == "@UsedByCustomerCode" || p.ParameterName == "@TableName");
        }

        [Fact]
        public void MapperInsertsOnlyColumnsWithAValueAndRunsTheIdSelectAfter()
        {
            var discount = new SqlOrder2DiscountsEntity(12.5m, "D1", 3) { OrderId = 1001 };

            // The id select given here is appended after the closing bracket of the Values list,
            // as the EndsWith check shows.
            var sql = MapperSql(discount, "select 1;");

            Assert.StartsWith(" INSERT INTO trade.Order2Discounts (Id, OrderId, DiscountAmount, DiscountId, DiscountTypeId, CreatedOn, CreateById, IsDeleted) Values (@Id, @OrderId", sql.Item1);
            Assert.EndsWith(") select 1;", sql.Item1);
            // The entity sets no Remark, so that column is left out of both the column list and
            // the values.
            Assert.DoesNotContain("Remark", sql.Item1);
            Assert.Equal(12.5m, sql.Item2.Single(p => p.ParameterName == "@DiscountAmount").Value);
        }

        [Fact]
        public void RechargeGoodsAreFoundByThePhonesOperatorPrefix()
        {
            // The goods are chosen by the leading digits of the number. A number starting "018"
            // gives goods 10004, and one starting "012" gives the goods named "cellcard".
            Assert.Equal(10004, PhoneRechargeGoodsInfo.GetRechargeGoods("0181234567").GoodsId);
            Assert.Equal("cellcard", PhoneRechargeGoodsInfo.GetRechargeGoods("012345678").GoodsName);
            // A number that matches none of the operator prefixes gives null rather than an
            // exception.
            Assert.Null(PhoneRechargeGoodsInfo.GetRechargeGoods("855123456"));
        }

        [Fact]
        public void WalletDeductsNothingForABlankCustomerOrAnAmountUnderACent()
        {
            var wallet = new RewardWalletManage();

            // A whitespace-only customer counts as blank. An amount of 0.009 is below one cent.
            // Both give 0 rather than throwing.
            Assert.Equal(0, wallet.GetMaxDeductionAmount(" ", 100m));
            Assert.Equal(0, wallet.GetMaxDeductionAmount("C001", 0.009m));
        }

        [Fact]
        public void WalletRefusesADeductionWithoutCustomerOrderOrAmounts()
        {
            var wallet = new RewardWalletManage();

            // Each call leaves exactly one argument invalid, so each guard (blank customer, blank
            // order number, zero amount, zero count) is proved on its own.
            Assert.Throws<ArgumentException>(() => wallet.ApplyOrderDeduction("", "NO1", 10m, 1));
            Assert.Throws<ArgumentException>(() => wallet.ApplyOrderDeduction("C001", " ", 10m, 1));
            Assert.Throws<ArgumentException>(() => wallet.ApplyOrderDeduction("C001", "NO1", 0m, 1));
            Assert.Throws<ArgumentException>(() => wallet.ApplyOrderDeduction("C001", "NO1", 10m, 0));
        }
    }
}
