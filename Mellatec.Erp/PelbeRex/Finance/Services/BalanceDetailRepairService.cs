/*
 * Recomputes the stored running balances on customer ledger rows and shop-account journal rows,
 * and records a customer consumption as a new ledger row. Repair and ShopBalance load all rows in
 * creation order and, for each row, sum Income minus Pay over the same owner's rows created no
 * later than it, saving after each row. Consume rebuilds the customer's per-currency balance
 * inside a serializable transaction, rejects amounts above that balance, and inserts a pay row
 * carrying what remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Server.Services;
namespace PelbeRex.Finance.Services
{
    public class BalanceDetailRepairService
    {
        /// <summary>
        /// 流水余额修复
        /// </summary>
        public void Repair()
        {
            using (ErpEntities db = new ErpEntities())
            {
                List<BalanceDetail> list = db.BalanceDetails.OrderBy(a => a.CreatedOn).ToList();
                List<CustomerBalanceItem> balanceItems = new List<CustomerBalanceItem>();
                foreach (var item in list)
                {
                    // Sums every row of this customer with CreatedOn up to and including this
                    // row's, whatever its currency code, so rows that share a timestamp get the
                    // same balance; e.g. Income 100 and then Pay 30 give 100 and then 70.
                    item.Balance = db.BalanceDetails.Where(o => o.CustomerId == item.CustomerId && o.CreatedOn <= item.CreatedOn)
                        .Sum(o => o.Income- o.Pay);
                    // Only Balance is written, and the sums read Income and Pay, so saving row by
                    // row does not change later results.
                    db.SaveChanges();
                }

            }
        }


        /// <summary>
        /// 商户流水余额修复
        /// </summary>
        public void ShopBalance()
        {
            using (ErpEntities db = new ErpEntities())
            {
                List<MallPayAccountJournal> list = db.MallPayAccountJournals.OrderBy(a => a.CreatedOn).ToList();
                List<MallBalanceItem> balanceItems = new List<MallBalanceItem>();
                foreach (var item in list)
                {
                    // Same running sum as Repair, keyed by PayAccountId instead of CustomerId.
                    item.Balance = db.MallPayAccountJournals.Where(o => o.PayAccountId == item.PayAccountId && o.CreatedOn <= item.CreatedOn)
                        .Sum(o => o.Income - o.Pay);
                    db.SaveChanges();
                }

            }
        }

        /// <summary>
        /// 消费
        /// </summary>
        public bool Consume(int website_id, long customer_id, string customer_name, PaymentModes income_modes,
                decimal counsume_amount, string currency_code, string order_no, string return_order_no,
                long? serial_id, string remak)
        {
            var customerBalance = new CustomerBalanceService();
            List<CustomerBalanceItem> balanceItems = new List<CustomerBalanceItem>();
            using (var db = new ErpEntities())
            {
                db.Connection.Open();
                var tran = db.Connection.BeginTransaction(System.Data.IsolationLevel.Serializable);
                // Balances are rebuilt from Income and Pay rather than read from stored Balance
                // fields; e.g. Income 50 and Pay 20 in one currency give 30.
                balanceItems = db.BalanceDetails.Where(b => b.CustomerId == customer_id).GroupBy(b => b.CurrencyCode)
                        .Select(g => new CustomerBalanceItem()
                        {
                            CurrencyCode = g.Key,
                            Balance = g.Sum(o => o.Income - o.Pay),
                        }).ToList();
                // First throws InvalidOperationException when the customer has no rows in
                // currency_code.
                var customer_balance = balanceItems.First(p => p.CurrencyCode == currency_code).Balance;
               // An amount equal to the balance is allowed; balance 30 and amount 30 give a row
               // with Balance 0.
               if (customer_balance < counsume_amount)
                {
                    throw new Exception("消费失败，余额不足！");
                };

                var cashout = new BalanceDetail();
                cashout.Balance = customer_balance - counsume_amount;
                cashout.WebsiteId = website_id;
                cashout.CustomerId = customer_id;
                cashout.CustomerName = customer_name;
                cashout.PaymentModeId = (byte?)income_modes;
                cashout.Pay = counsume_amount;
                cashout.Income = decimal.Zero;
                cashout.CurrencyCode = currency_code;
                cashout.OrderNo = order_no;
                cashout.ReturnOrderNo = return_order_no;
                // A missing serial id is stored as 0.
                cashout.SerialId = serial_id == null ? 0 : serial_id;
                cashout.Remark = remak;
                cashout.SerialNo = DB.GetSequenceNo<String>("BalanceDetails", "SerialNo", DB.DataBase.Erp);
                cashout.BalanceDetailTypes = (byte)BalanceDetailTypes.Consume;
                cashout.CreatedOn = DateTime.Now;
                // Needs a current user in MellatecContext, which supplies the charging user id and
                // name.
                cashout.ChargeId = MellatecContext.Current.User.UserId;
                cashout.CreatedByName = MellatecContext.Current.User.NativeName;
                cashout.UniqueId = Guid.NewGuid();

                db.BalanceDetails.AddObject(cashout);

                // The transaction commits only when the insert is saved; otherwise the method
                // returns false.
                if (db.SaveChanges() > 0)
                {
                    tran.Commit();
                    return true;
                }
            }
            return false;

        }
    }
}
