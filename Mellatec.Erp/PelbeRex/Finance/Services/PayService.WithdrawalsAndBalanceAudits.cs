/*
 * Part of PayService that reads withdrawal requests and balance audit records from ErpEntities and
 * writes new balance audit and balance detail rows. The read methods each open their own context,
 * query by unique id, customer or order number, and copy each row into a request object, resolving
 * status and bank names for the given language. AddBalanceAduitFill saves its row at once through
 * a Finance Db and returns a short summary. AddBalanceDetail only stages its row on a context the
 * caller passes in, so the caller must save that context afterwards. Both writers take the
 * creator's id and name from MellatecContext.Current.User.
 */
namespace PelbeRex.Finance.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mellatec;
    using Mellatec.Api;
    using Mellatec.Api.Domain;
    using Mellatec.Api.Enums;
    using Mellatec.Data.SqlClient;
    using Mellatec.Finance.Contracts;
    using Mellatec.Server.Services;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Utilities.Helpers;
    using Company = Mellatec.Api.Domain.Company;
    using Statu = Mellatec.Api.Enums.BalanceAudit2StatusId;

    /// <summary>
    /// 支付类接口实现
    /// </summary>
    public partial class PayService : IPayService
    {
        /// <summary>
        /// 获取指定提款的详细
        /// </summary>
        /// <param name="unique_id">提款唯一标识, 必填</param>
        /// <param name="language">语言包, 必填</param>
        /// <returns></returns>
        public WithdrawCashRequest GetWithdrawCashRequest(Guid unique_id, string language)
        {
            // The result object is built inside the using block, so the WithdrawCashStatu and
            // Company navigation properties are read while the context is still open.
            using (ErpEntities db = new ErpEntities())
            {
                // UniqueId is matched exactly; if no row has that id, the null check below throws.
                var db_withdraw = db.WithdrawCashAudits.FirstOrDefault(o => o.UniqueId == unique_id);
                if (db_withdraw == null)
                {
                    // A missing withdrawal is reported as an exception with Invalid status and the
                    // WithdrawCash_RequestInvalid detail, never as a null return; language is
                    // passed through to the exception.
                    throw new MellatecException((int)Status.Invalid, (int)Statu.None, (int)StatuDetails.WithdrawCash_RequestInvalid, language);
                }
                // CustomerName is filled from the row's CreatedByName, as in the list method. The
                // bank id comes from Convert.ToInt64(BankId), which turns a null BankId into 0.
                return new WithdrawCashRequest
                {
                    WebsiteId = db_withdraw.WebsiteId,
                    AuditSerialNo = db_withdraw.AuditSerialNo,
                    WithdrawCashStatuId = db_withdraw.WithdrawCashStatuId,
                    WithdrawCashStatu = db_withdraw.WithdrawCashStatu.GetCertainLanguageValue(language, string.Empty, "Name"),
                    CustomerId = db_withdraw.CustomerId,
                    CustomerName = db_withdraw.CreatedByName,
                    CustomerCode = db_withdraw.CustomerCode,
                    AccountName = db_withdraw.AccountName,
                    AccountNo = db_withdraw.AccountNo,
                    Bank = new Company
                    {
                        CompanyId = Convert.ToInt64(db_withdraw.BankId),
                        CompanyName = db_withdraw.Company.GetCertainLanguageValue(language, "Company", "Name"),
                    },
                    SwiftCode = db_withdraw.SwiftCode,
                    Amount = db_withdraw.Amount,
                    CurrencyCode = db_withdraw.CurrencyCode,
                    Remark = db_withdraw.Remark,
                    CreatedById = db_withdraw.CreatedById,
                    CreatedByName = db_withdraw.CreatedByName,
                    CreatedOn = db_withdraw.CreatedOn,
                    ModifiedById = db_withdraw.ModifiedById,
                    ModifiedByName = db_withdraw.ModifiedByName,
                    ModifiedOn = db_withdraw.ModifiedOn,
                };
            }
        }

        /// <summary>
        /// 获取指定客户的所有提款列表
        /// </summary>
        /// <param name="customer_id">后台登录账户, 必填</param>
        /// <param name="page_index">当前页下标(从0开始), 必填</param>
        /// <param name="page_size">页面大小, 必填</param>
        /// <param name="language">语言包, 必填</param>
        /// <returns></returns>
        public List<WithdrawCashRequest> GetWithdrawCashRequests(long customer_id, int page_index, int page_size, string language, out int total)
        {
            // Each call opens a new ErpEntities context, and total is set from the same filtered
            // query that supplies the page.
            using (ErpEntities db = new ErpEntities())
            {
                // Newest requests come first, so page 0 always holds the latest CreatedOn values.
                var query = db.WithdrawCashAudits.Where(b => b.CustomerId == customer_id).OrderByDescending(b => b.CreatedOn);
                // total counts every matching row before paging, so callers can work out the page
                // count. For example, 45 rows with page_size 20 give three pages.
                total = query.Count();
                // page_index is zero-based: page_index 2 with page_size 20 skips 40 rows and
                // returns rows 41 to 60. A page past the end returns an empty list, and total is
                // still set.
                var db_results = query.Skip(page_index * page_size).Take(page_size).ToList();
                List<WithdrawCashRequest> results = new List<WithdrawCashRequest>();
                // Rows are mapped after ToList, so the translations and the Company navigation are
                // resolved one row at a time.
                foreach (var db_result in db_results)
                {
                    var result = new WithdrawCashRequest
                    {
                        WebsiteId = db_result.WebsiteId,
                        AuditSerialNo = db_result.AuditSerialNo,
                        WithdrawCashStatuId = db_result.WithdrawCashStatuId,
                        WithdrawCashStatu = db_result.WithdrawCashStatu.GetCertainLanguageValue(language, string.Empty, "Name"),
                        CustomerId = db_result.CustomerId,
                        CustomerName = db_result.CreatedByName,
                        CustomerCode = db_result.CustomerCode,
                        AccountName = db_result.AccountName,
                        AccountNo = db_result.AccountNo,
                        Bank = new Company
                        {
                            CompanyId = string.IsNullOrEmpty(db_result.Company.CompanyId + "") == true ? 15 : db_result.Company.CompanyId,
                            CompanyName = db_result.Company.GetCertainLanguageValue(language, "Company", "Name"),
                        },
                        SwiftCode = db_result.SwiftCode,
                        Amount = db_result.Amount,
                        CurrencyCode = db_result.CurrencyCode,
                        Remark = db_result.Remark,
                        UniqueId = db_result.UniqueId,
                        CreatedById = db_result.CreatedById,
                        CreatedByName = db_result.CreatedByName,
                        CreatedOn = db_result.CreatedOn,
                        ModifiedById = db_result.ModifiedById,
                        ModifiedByName = db_result.ModifiedByName,
                        ModifiedOn = db_result.ModifiedOn,
                    };
                    results.Add(result);
                }
                return results;
            }
        }

        /// <summary>
        /// 获取余额调账记录
        /// </summary>
        /// <param name="order_no">订单号, 必填</param>
        /// <param name="language">语言包, 必填</param>
        /// <returns></returns>
        public List<BalanceAduitRequest> GetBalanceAduitFillRequest(string order_no, string language)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Fetches every audit row for the order number, newest first, with no paging. If
                // no row matches, the method returns an empty list.
                var fill_request_lists = db.BalanceAduits.Where(b => b.OrderNo == order_no).OrderByDescending(b => b.CreatedOn).ToList();
                List<BalanceAduitRequest> results = new List<BalanceAduitRequest>();
                foreach (var s in fill_request_lists)
                {
                    // Each field is copied straight from the stored row; no language lookup is
                    // done, so the language parameter is not used in this mapping.
                    var result = new BalanceAduitRequest
                    {
                        DealNumber = s.DealNumber,
                        CustomerId = s.CustomerId,
                        CustomerName = s.CustomerName,
                        Income = s.Income,
                        IncomeTypeId = s.IncomeTypeId,
                        AccountNo = s.AccountNo,
                        AccountName = s.AccountName,
                        IncomeModeId = s.IncomeModeId,
                        ExchangeRate = s.ExchangeRate,
                        CurrencyCode = s.CurrencyCode,
                        OriginalAmount = s.OriginalAmount,
                        OriginalCurrencyCode = s.OriginalCurrencyCode,
                        OrderNo = s.OrderNo,
                        CreatedOn = s.CreatedOn,
                        CreatedById = s.CreatedById,
                        CreatedByName = s.CreatedByName,
                        StatusId = s.StatusId,
                        ModifiedOn = s.ModifiedOn,
                        ModifiedById = s.ModifiedById,
                        ModifiedByName = s.ModifiedByName,
                        Link = s.Link,
                        Remark = s.Remark,
                        UniqueId = s.UniqueId,
                    };

                    results.Add(result);
                }
                return results;
            }
        }

        /// <summary>
        /// 添加账户余额充值记录
        /// </summary>
        /// <param name="customer_id">客户编号,必填 </param>
        /// <param name="customer_name">客户名称,必填</param>
        /// <param name="income">收入金额,必填</param>
        /// <param name="account_no">客户账号,必填</param>
        /// <param name="account_name">客户账户名称,必填</param>
        /// <param name="currency_code">币种,必填</param>
        /// <param name="original_amount">原始金金额,必填</param>
        /// <param name="original_currency_code">原始金金额币种,必填</param>
        /// <param name="order_no">订单号,必填</param>
        /// <param name="link">支付网关返回的支付流水号/支付凭证图片链接,非现金支付必填</param>
        /// <param name="remark">备注说明</param>
        /// <returns></returns>
        public BalanceAduitRequest AddBalanceAduitFill(long customer_id, string customer_name, decimal income, string account_no, string account_name, string currency_code, decimal original_amount, string original_currency_code, string order_no, string link, string remark)
        {
            // Uses a Db on the Finance location instead of ErpEntities, and saves within this
            // call.
            using (var db = new Db(Db.Location.Finance))
            {
                // The new row is always a credit: IncomeTypeId is Credit, Pay is zero and
                // ExchangeRate is one, so Income holds the whole amount in currency_code. The
                // original amount and its currency are stored alongside it.
                var insert_entity = new BalanceAduit
                {
                    DealNumber = DB.GetSequenceNo<string>("BalanceAduits", "RequestId", DB.DataBase.US),
                    CustomerId = customer_id,
                    CustomerName = customer_name,
                    Income = income,//收入
                    IncomeTypeId = (byte)IncomeTypes.Credit,
                    AccountNo = account_no,
                    AccountName = account_name,
                    IncomeModeId = (byte)IncomeModes.CashOut,
                    Pay = decimal.Zero,//支出
                    ExchangeRate = decimal.One,//汇率
                    CurrencyCode = currency_code,
                    OriginalAmount = original_amount,
                    OriginalCurrencyCode = original_currency_code,
                    OrderNo = order_no,
                    CreatedOn = DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    StatusId = (byte)Statu.Audit,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    Link = link,
                    Remark = remark,
                    UniqueId = Guid.NewGuid(),
                };
                db.BalanceAduits.AddObject(insert_entity);
                // SaveChanges returns the number of rows written. Any positive count means the
                // insert succeeded and a summary is returned.
                if (db.SaveChanges() > 0)
                {
                    // Only DealNumber, CreatedOn and StatusId are filled in the returned object;
                    // callers that need the other fields must read the record again.
                    return new BalanceAduitRequest
                    {
                        DealNumber = insert_entity.DealNumber,
                        CreatedOn = insert_entity.CreatedOn,
                        StatusId = insert_entity.StatusId,
                    };
                }
                // Callers must handle null here, which means nothing was saved.
                return null;
            }
        }

        /// <summary>
        /// 插入余额增减记录
        /// </summary>
        /// <param name="web_site_id">登陆客户的网站id</param>
        /// <param name="remak">特殊的备注标记</param>
        /// <param name="order_no">关联订单号</param>
        /// <param name="customer_id">客户编号</param>
        /// <param name="customer_name">客户名</param>
        /// <param name="income">收入</param>
        /// <param name="pay">支出</param>
        /// <param name="currency_code">币种</param>
        /// <param name="return_order_no">关联的订单号</param>
        public void AddBalanceDetail(ErpEntities db, int web_site_id, string remak, string order_no, long customer_id, string customer_name, decimal income, decimal pay, string currency_code, string return_order_no, IncomeModes? income_modes, BalanceDetailTypes balance_detail_types, long? serial_id)
        {
            // Nothing is saved here: the row is only added to the caller's context, so it is
            // written when the caller calls SaveChanges on db, together with that caller's other
            // changes.
            var insert_entity = new BalanceDetail();
            insert_entity.WebsiteId = web_site_id;
            // The serial number comes from the same sequence helper, for BalanceDetails/SerialNo
            // on the US database.
            insert_entity.SerialNo = DB.GetSequenceNo<string>("BalanceDetails", "SerialNo", DB.DataBase.US);
            insert_entity.BalanceDetailTypes = (byte)balance_detail_types;
            // income_modes.Value throws InvalidOperationException when income_modes is null, so a
            // value must always be supplied even though the parameter is nullable.
            insert_entity.IncomeModeId = (byte)income_modes.Value;
            insert_entity.Remark = remak;
            insert_entity.OrderNo = order_no;
            insert_entity.CustomerId = customer_id;
            insert_entity.CustomerName = customer_name;
            insert_entity.Income = income;
            insert_entity.Pay = pay;
            insert_entity.CurrencyCode = currency_code;
            insert_entity.ReturnOrderNo = return_order_no;
            insert_entity.CreatedOn = DateTime.Now;
            // The current user's id is stored in ChargeId; this entity has no CreatedById.
            insert_entity.ChargeId = MellatecContext.Current.User.UserId;
            insert_entity.CreatedByName = MellatecContext.Current.User.NativeName;
            insert_entity.UniqueId = Guid.NewGuid();
            insert_entity.BalanceDetailTypes = (byte)balance_detail_types;
            insert_entity.IncomeModeId = (byte)income_modes.Value;
            // The balance is read from ICustomerBalanceService when the row is staged, which is
            // before the caller saves it. The value passed as true is fixed for every call.
            var balance = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(customer_id, currency_code, true);
            insert_entity.Balance = balance;
            // serial_id is stored as given and may be null.
            insert_entity.SerialId = serial_id;
            db.BalanceDetails.AddObject(insert_entity);
        }
    }
}
