using System;
using System.Data.Entity;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// The customer balance ledger (BalanceDetails). A customer's balance in a currency is the sum
    /// of Income less Pay over the customer's entries in that currency; entries of a kind other
    /// than Consume hold money (frozen) and are counted back only when asked with_frozen, as 022's
    /// balance query does. Each Create/Consume/Recharge/Frozen adds one entry to the caller's
    /// context, with the balance after it, and never saves: the caller's SaveChanges keeps it.
    /// </summary>
    public class CustomerBalanceService : ICustomerBalanceService
    {
        public decimal GetCustomerBalance(long customer_id, string currency_code, bool with_frozen = false)
        {
            using (var db = new ErpEntities())
            {
                return Balance(db, customer_id, currency_code, with_frozen);
            }
        }

        public BalanceDetail CreateConsume(ErpEntities db, int websiteId, long customerId, string customerName, PaymentModes paymentOptionId, decimal amount, decimal actualPaymentAmount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null)
        {
            var detail = NewDetail(db, websiteId, customerId, customerName, BalanceDetailTypes.Consume, 0, amount, currencyCode, orderNo, returnOrderNo, serialId, remark);
            detail.PaymentModeId = (byte)paymentOptionId;
            db.BalanceDetails.AddObject(detail);
            return detail;
        }

        public bool Consume(ErpEntities db, int websiteId, long customerId, string customerName, PaymentModes paymentOptionId, decimal amount, decimal actualPaymentAmount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null)
        {
            return CreateConsume(db, websiteId, customerId, customerName, paymentOptionId, amount, actualPaymentAmount, currencyCode, orderNo, returnOrderNo, serialId, remark) != null;
        }

        public BalanceDetail CreateRecharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null)
        {
            var detail = NewDetail(db, websiteId, customerId, customerName, BalanceDetailTypes.Consume, amount, 0, currencyCode, orderNo, returnOrderNo, serialId, remark);
            detail.IncomeModeId = (byte)incomeMode;
            db.BalanceDetails.AddObject(detail);
            return detail;
        }

        public bool Recharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null)
        {
            return CreateRecharge(db, websiteId, customerId, customerName, incomeMode, amount, currencyCode, orderNo, returnOrderNo, serialId, remark) != null;
        }

        public BalanceDetail FinanceRecharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null)
        {
            return CreateRecharge(db, websiteId, customerId, customerName, incomeMode, amount, currencyCode, orderNo, returnOrderNo, serialId, remark);
        }

        /// <summary>
        /// Holds an amount of the balance (a withdrawal waiting to be paid out): a Frozen entry that
        /// pays the amount out of what is free to spend.
        /// </summary>
        public void Frozen(ErpEntities db, int website_id, long customer_id, string customer_name, decimal amount, string currency_code, string remark)
        {
            var detail = NewDetail(db, website_id, customer_id, customer_name, BalanceDetailTypes.Frozen, 0, amount, currency_code, null, null, null, remark);
            db.BalanceDetails.AddObject(detail);
        }

        private static BalanceDetail NewDetail(ErpEntities db, int websiteId, long customerId, string customerName, BalanceDetailTypes type, decimal income, decimal pay, string currencyCode, string orderNo, string returnOrderNo, long? serialId, string remark)
        {
            var user = MellatecContext.Current.User;
            return new BalanceDetail
            {
                WebsiteId = websiteId,
                SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.DataBase.Erp),
                CustomerId = customerId,
                CustomerName = customerName,
                BalanceDetailTypes = (byte)type,
                Income = income,
                Pay = pay,
                Balance = Balance(db, customerId, currencyCode, false) + income - pay,
                CurrencyCode = currencyCode,
                OrderNo = orderNo,
                ReturnOrderNo = returnOrderNo,
                SerialId = serialId,
                Remark = remark,
                CreatedOn = DateTime.Now,
                CreatedById = user != null ? user.UserId : customerId,
                CreatedByName = user != null ? user.NativeName : customerName,
                UniqueId = Guid.NewGuid()
            };
        }

        // The saved entries, and the entries already added to this context and not yet saved
        // (a recharge and the consume that spends it, saved together).
        private static decimal Balance(ErpEntities db, long customerId, string currencyCode, bool withFrozen)
        {
            var saved = db.BalanceDetails.Where(b => b.CustomerId == customerId && b.CurrencyCode == currencyCode);
            decimal balance = saved.Sum(b => (decimal?)(b.Income - b.Pay)) ?? 0;
            decimal frozen = withFrozen ? saved.Where(b => b.BalanceDetailTypes != (byte)BalanceDetailTypes.Consume).Sum(b => (decimal?)Math.Abs(b.Income - b.Pay)) ?? 0 : 0;
            foreach (var added in db.ObjectStateManager.GetObjectStateEntries(EntityState.Added).Select(e => e.Entity).OfType<BalanceDetail>()
                .Where(b => b.CustomerId == customerId && b.CurrencyCode == currencyCode))
            {
                balance += added.Income - added.Pay;
                if (withFrozen && added.BalanceDetailTypes != (byte)BalanceDetailTypes.Consume)
                {
                    frozen += Math.Abs(added.Income - added.Pay);
                }
            }
            return balance + frozen;
        }
    }
}
