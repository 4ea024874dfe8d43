/*
 * Keeps per-currency electronic wallet balances as a journal of income and pay rows. A balance is
 * never stored on its own: GetMallBalance sums Income minus Pay over an account's non-deleted
 * journal rows, grouped by currency. Consume and Recharge first read that balance, then build new
 * journal rows whose Balance field is the read value plus or minus the amount, and stage them on
 * the caller's ErpEntities, so the caller decides when they are saved. The Recharge overload that
 * takes IncomeOn only builds the row and returns it, leaving the caller to add it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using System.Xml.Serialization;
using PelbeRex.Finance.ServicesBLL;
using Mellatec.Server.Services;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 电子钱包服务
    /// </summary>
    public partial class MallBalanceService : IMallBalanceService
    {

        /// <summary>
        /// 获取 电子钱包纪录
        /// </summary>
        /// <param name="pay_account_id"></param>
        /// <param name="currency_code"></param>
        /// <returns></returns>
        public decimal GetMallBalance(long pay_account_id, string currency_code)
        {
            var entities = new List<MallBalanceItem>();
            // The currency match runs on the list already loaded by GetMallBalance(long), so it is
            // an ordinary in-memory string equality and is case-sensitive.
            MallBalanceItem model = GetMallBalance(pay_account_id).FirstOrDefault(p => p.CurrencyCode == currency_code);
            // An account with no journal rows in this currency has a balance of 0.
            if (model == null)
            {
                return 0;
            }
            return Convert.ToDecimal(model.Balance);
        }

        /// <summary>
        /// 获取某个会员的电子钱包纪录
        /// </summary>
        /// <param name="pay_account_id"></param>
        /// <returns></returns>
        public List<MallBalanceItem> GetMallBalance(long pay_account_id)
        {
            var list = new List<MallBalanceItem>();
            // This opens its own context, so rows staged but not yet saved on a caller's db are
            // not included in the sum.
            using (var db = new ErpEntities())
            {
                // Only rows with DeletionStateCode 0 count. Example: rows of income 100, pay 30
                // and pay 20 in one currency give a balance of 50.
                var query = db.MallPayAccountJournals.Where(a => a.PayAccountId == pay_account_id && a.DeletionStateCode == 0
                    ).GroupBy(a => a.CurrencyCode);

                // One item per currency that has at least one row; an account with no rows yields
                // an empty list, not null.
                list = query.Select(g => new MallBalanceItem
                {
                    CurrencyCode = g.Key,
                    Balance = g.Sum(o => o.Income - o.Pay)
                }).ToList();

            }
            return list;
        }
        /// <summary>
        /// 从电子钱包扣除金额
        /// </summary>
        /// <param name="db"></param>
        /// <param name="website_id">站点Id</param>
        /// <param name="pay_account_id"></param>
        /// <param name="pay"></param>
        /// <param name="buy_payment_types">付款方式</param>
        /// <param name="currency_code">货币代码</param>
        /// <param name="out_trade_sn">业务单号</param> 
        /// <param name="out_pay_sn">富友支付订单号（"0"：未支流水," "(空格)：转账流水）</param> 
        /// <param name="order_no">支付订单号</param>
        /// <param name="return_order_no">退款单号</param>
        /// <param name="remark"></param>
        /// <returns>操作是否成功</returns>
        public bool Consume(ErpEntities db, int website_id, int ware_house_id, long pay_account_id, long? pay_actual_id, decimal pay, BuyPaymentTypes buy_payment_types, string currency_code, string out_trade_sn, string out_pay_sn, string order_no, string return_order_no, string remark, DateTime pay_on)
        {
            //获取目标账号流水最大金额
            decimal Balance = GetMallBalance(pay_account_id, currency_code);
            // Stays 0 in this method, so every row built below carries 0 as its
            // RefMallPayAccountJournalId.
            Int64 MallPayAccountJournalId = 0;
            decimal AccountRate = 0;
            // Filled by GetPayAccountRate, first for the actual payer and then for pay_account_id,
            // so each row takes the rate read just before it is built.
            decimal Rate = 0;

            //如果实际扣款账户不为空时
            if (pay_actual_id != null)
            {
                //获取实际扣款账户汇率
                MallPayAccountJournalsBLL.GetPayAccountRate((long)pay_actual_id, out AccountRate, out Rate);
                //获取指定账户流水最大金额
                decimal Balance_pay_actual_id = GetMallBalance((long)pay_actual_id, currency_code);
                //从指定账户扣减支付金额
                Mellatec.Data.SqlClient.MallPayAccountJournal credit = new Mellatec.Data.SqlClient.MallPayAccountJournal()
                {
                    Balance = Balance_pay_actual_id - pay,
                    WebsiteId = website_id,
                    WarehouseId = ware_house_id,
                    MallPayAccountJournalNo = DB.GetSequenceNo<string>("AccountJournals", "AccountJournalNo", DB.DataBase.erpEntities),
                    PayAccountId = (long)pay_actual_id,
                    Income = 0,
                    Pay = pay,
                    BuyPaymentTypeId = (byte)buy_payment_types,
                    CurrencyCode = currency_code,
                    OutTradeSN = out_trade_sn,
                    OrderNo = order_no,
                    ReturnOrderNo = return_order_no,
                    Remark = remark,
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    DeletionStateCode = 0,
                    PayOn = pay_on,
                    UniqueId = Guid.NewGuid(),
                    RefMallPayAccountJournalId = MallPayAccountJournalId,
                };
                // A rate of 0 or below leaves the row's Rate at its default instead of writing it.
                if (Rate > 0)
                {
                    credit.Rate = Rate;
                }
                // Staged only; nothing here saves, so db's owner must save for these rows to
                // exist.
                db.MallPayAccountJournals.AddObject(credit);
            }
            // Called after the actual payer's row was built, so that row keeps the actual payer's
            // rate while both rows below take pay_account_id's rate.
            MallPayAccountJournalsBLL.GetPayAccountRate(pay_account_id, out AccountRate, out Rate);


            //如果有指定付款账户时
            if (pay_actual_id != null)
            {
                //正常付款账户加款
                Mellatec.Data.SqlClient.MallPayAccountJournal debit = new Mellatec.Data.SqlClient.MallPayAccountJournal()
                {
                    WebsiteId = website_id,
                    WarehouseId = ware_house_id,
                    MallPayAccountJournalNo = DB.GetSequenceNo<string>("AccountJournals", "AccountJournalNo", DB.DataBase.erpEntities),
                    PayAccountId = pay_account_id,
                    Balance = Balance + pay,
                    Income = pay,
                    Pay = 0,
                    BuyPaymentTypeId = (byte)buy_payment_types,
                    CurrencyCode = currency_code,
                    OutTradeSN = out_trade_sn,
                    OutPaySN = out_pay_sn,
                    OrderNo = order_no,
                    ReturnOrderNo = return_order_no,
                    Remark = remark,
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    DeletionStateCode = 0,
                    PayOn = pay_on,
                    UniqueId = Guid.NewGuid(),
                    RefMallPayAccountJournalId = MallPayAccountJournalId,
                };
                // Same rule as for the actual payer's row: only a positive rate is written.
                if (Rate > 0)
                {
                    debit.Rate = Rate;
                }
                // With an actual payer, the amount first moves into pay_account_id as income and
                // is then paid out below, so the account shows a matching in and out pair.
                // Example: Balance 100, pay 30 gives this row a balance of 130.
                db.MallPayAccountJournals.AddObject(debit);
            }
            //如果是扣款账户，用于扣款账户支付
            var debit_pay = new Mellatec.Data.SqlClient.MallPayAccountJournal()
            {
                WebsiteId = website_id,
                WarehouseId = ware_house_id,
                MallPayAccountJournalNo = DB.GetSequenceNo<string>("AccountJournals", "AccountJournalNo", DB.DataBase.erpEntities),
                PayAccountId = pay_account_id,
                Balance = (pay_actual_id != null ? Balance + pay : Balance) - pay,
                Income = 0,
                Pay = pay,
                BuyPaymentTypeId = (byte)buy_payment_types,
                CurrencyCode = currency_code,
                OutTradeSN = out_trade_sn,
                OutPaySN = out_pay_sn,
                OrderNo = order_no,
                ReturnOrderNo = return_order_no,
                Remark = remark,
                CreatedOn = DateTime.Now,
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0,
                PayOn = pay_on,
                UniqueId = Guid.NewGuid(),
                RefMallPayAccountJournalId = MallPayAccountJournalId,
            };
            // The Balance above accounts for the income row just staged. With an actual payer:
            // (100 + 30) - 30 = 100. Without one: 100 - 30 = 70. Every Balance in this method
            // comes from totals read before any of these rows were staged.
            if (Rate > 0)
            {
                debit_pay.Rate = Rate;
            }
            // This pay row is staged on every call, with or without an actual payer.
            db.MallPayAccountJournals.AddObject(debit_pay);

            // No path in this method returns false.
            return true;
        }

        /// <summary>
        /// 电子钱包充值
        /// </summary>
        /// <param name="db"></param>
        /// <param name="ware_house_id">仓储Id</param>
        /// <param name="website_id">站点Id</param> 
        /// <param name="pay_account_id"></param> 
        /// <param name="inceome"></param>
        /// <param name="buy_income_types">收款方式</param>
        /// <param name="currency_code">货币代码</param>
        /// <param name="rate">汇率值</param>
        /// <param name="out_trade_sn">业务单号</param> 
        /// <param name="OutPaySN">富友支付订单号</param>
        /// <param name="order_no">订单号</param>
        /// <param name="return_order_no">退款单号</param>
        /// <param name="remark">备注</param>
        /// <returns></returns>
        public bool Recharge(ErpEntities db, int website_id, int ware_house_id, long pay_account_id, decimal inceome, BuyIncomeTypes buy_income_types, string currency_code, decimal rate, string out_trade_sn, string OutPaySN, string order_no, string return_order_no, string remark)
        {
            //获取目标账号流水最大金额
            decimal Balance = GetMallBalance(pay_account_id, currency_code);

            // Example: a stored balance of 200 and an income of 50 give this row a Balance of 250.
            // Unlike Consume, the rate is written as given, even when it is 0.
            Mellatec.Data.SqlClient.MallPayAccountJournal credit_pay_account_id = new Mellatec.Data.SqlClient.MallPayAccountJournal()
            {
                Balance = Balance + inceome,
                WebsiteId = website_id,
                WarehouseId = ware_house_id,
                MallPayAccountJournalNo = DB.GetSequenceNo<string>("AccountJournals", "AccountJournalNo", DB.DataBase.erpEntities),
                Income = inceome,
                Pay = 0,
                PayAccountId = pay_account_id,
                BuyIncomeTypeId = (byte)buy_income_types,
                CurrencyCode = currency_code,
                Rate = rate,
                OutTradeSN = out_trade_sn,
                OutPaySN = OutPaySN,
                OrderNo = order_no,
                ReturnOrderNo = return_order_no,
                Remark = remark,
                CreatedOn = DateTime.Now,
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid(),
            };
            // Staged only; the row exists after the caller saves db.
            db.MallPayAccountJournals.AddObject(credit_pay_account_id);

            return true;
        }

        /// <summary>
        /// Builds the same income row as the bool overload and also sets IncomeOn, but it does not
        /// call AddObject on db. The caller must add and save the returned row, or nothing is
        /// recorded, although a journal number has already been drawn.
        /// </summary>
        public Mellatec.Data.SqlClient.MallPayAccountJournal Recharge(ErpEntities db, int website_id, int ware_house_id, long pay_account_id, decimal inceome, BuyIncomeTypes buy_income_types, string currency_code, decimal rate, string out_trade_sn, string OutPaySN, string order_no, string return_order_no, string remark, DateTime IncomeOn)
        {
            //获取目标账号流水最大金额
            decimal Balance = GetMallBalance(pay_account_id, currency_code);

            // The Balance is read from saved rows only, so if several of these rows are built
            // before saving, each one is based on the same starting balance.
            Mellatec.Data.SqlClient.MallPayAccountJournal credit_pay_account_id = new Mellatec.Data.SqlClient.MallPayAccountJournal()
            {
                Balance = Balance + inceome,
                WebsiteId = website_id,
                WarehouseId = ware_house_id,
                MallPayAccountJournalNo = DB.GetSequenceNo<string>("AccountJournals", "AccountJournalNo", DB.DataBase.erpEntities),
                Income = inceome,
                Pay = 0,
                PayAccountId = pay_account_id,
                BuyIncomeTypeId = (byte)buy_income_types,
                CurrencyCode = currency_code,
                Rate = rate,
                OutTradeSN = out_trade_sn,
                OutPaySN = OutPaySN,
                OrderNo = order_no,
                ReturnOrderNo = return_order_no,
                Remark = remark,
                CreatedOn = DateTime.Now,
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.Now,
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid(),
                IncomeOn = IncomeOn,
            };
            return credit_pay_account_id;
        }


        /// <summary>
        /// Returns through its out parameters exactly what
        /// MallPayAccountJournalsBLL.GetPayRateByAccount gives for this account, amount and
        /// currency; this class adds no logic of its own.
        /// </summary>
        public void GetPayRateByAccount(long PayAccountId, decimal PayAmount, string CurrencyCode, out long MallPayAccountJournalId, out decimal Balance, out decimal Rate)
        {
            MallPayAccountJournalsBLL.GetPayRateByAccount(PayAccountId, PayAmount, CurrencyCode, out MallPayAccountJournalId, out Balance, out Rate);
        }

    }
}
