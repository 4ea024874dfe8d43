/*
 * Finds the balance account tied to an account type and a linked record id, creating it on first
 * request. Both lookups search the finance context for an undeleted account with a matching LinkId
 * and AccountType. When none exists, they load the linked mall pay account, customer or company
 * from the ERP context and insert a new account named after it through CreateBalanceAccount or
 * Create. Each of those opens its own finance context and fills the audit fields with system
 * values. An unmatched type, a missing linked record or a failed or throwing insert gives an empty
 * Guid or null instead of an exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Data.SqlClient;
namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// 余额账户
    /// </summary>
    public class BalanceAccountsBLL
    {
        /// <summary>
        /// 获取平台账户信息
        /// </summary>
        /// <param name="AccountType">账户类型</param>
        /// <param name="LinkId">关联ID</param>
        /// <returns></returns>
        public static Guid GetBalanceAccountId(int AccountType, Int64 LinkId)
        {
            // Both contexts are disposed on exit; the ERP context is queried only when no account
            // exists yet.
            using (PelbeRex_FinanceEntities entity = new PelbeRex_FinanceEntities())
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    // Existing accounts are matched on type and linked id among rows whose
                    // DeletionStateCode is 0; if several match, the first returned is used.
                    var ba = entity.BalanceAccounts.Where(o => o.DeletionStateCode == 0 && o.LinkId == LinkId && o.AccountType == AccountType).FirstOrDefault();
                    if (ba == null)
                    {
                        
                        // Starts as Guid.Empty, which callers receive if the type has no case
                        // below, the linked record is missing, or creation fails.
                        Guid accountId = new Guid();
                        try
                        {
                            switch (AccountType)
                            {
                                // Mall accounts use the pay account's name as both account name
                                // and description, with the balance pay-type.
                                case (int)AccountTypeEnum.Mall://创建商城账户
                                    Mellatec.Data.SqlClient.MallPayAccount bal = erp.MallPayAccounts.Where(o => o.MallPayAccountId == LinkId && o.DeletionStateCode == 0).FirstOrDefault();
                                    if (bal != null)
                                    {
                                        accountId = CreateBalanceAccount(bal.MallPayAccountName, (int)PayPalTypeEnum.Balance, (byte)AccountType, bal.MallPayAccountName, bal.MallPayAccountId);//增加新账户
                                    }
                                    break;
                                // Customer accounts are named by customer code, described by
                                // customer name, and get the wholesale pay-type.
                                case (int)AccountTypeEnum.Customer://创建客户账户
                                    Mellatec.Data.SqlClient.Customer customer = erp.Customers.Where(o => o.CustomerId == LinkId && o.DeletionStateCode == 0).FirstOrDefault();
                                    if (customer != null)
                                    {

                                        accountId = CreateBalanceAccount(customer.CustomerCode, (int)PayPalTypeEnum.WholeSaleAccount, (byte)AccountType, customer.CustomerName, customer.CustomerId);//增加新账户
                                    }
                                    break;
                                // Company accounts use the company name for both fields and the
                                // balance pay-type.
                                case (int)AccountTypeEnum.Company://企业账户
                                    Mellatec.Data.SqlClient.Company c = erp.Companies.Where(o => o.DeletionStateCode == 0 && o.CompanyId == LinkId).FirstOrDefault();
                                    if (c != null)
                                    {
                                        accountId = CreateBalanceAccount(c.CompanyName, (int)PayPalTypeEnum.Balance, (byte)AccountType, c.CompanyName, c.CompanyId);
                                    }
                                    break;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Exceptions from the ERP queries or the insert are logged with
                            // message and stack trace and swallowed, so the method returns
                            // whatever accountId holds at that point.
                            Mellatec.Trace.ServerSide.Instance.Info("获取账户:" + ex.Message + ex.StackTrace);
                        }
                        return accountId;
                    }
                    // An existing account's id is returned without touching the ERP context.
                    return ba.AccountId;
                }
            }
        }
        /// <summary>
        /// 获取平台账户信息
        /// </summary>
        /// <param name="AccountType">账户类型</param>
        /// <param name="LinkId">关联ID</param>
        /// <returns></returns>
        public static BalanceAccount GetBalanceAccount(int AccountType, Int64 LinkId)
        {
            using (PelbeRex_FinanceEntities entity = new PelbeRex_FinanceEntities())
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    // Same lookup as GetBalanceAccountId, but the whole entity is returned, and it
                    // comes from a context that is disposed when this method ends.
                    var ba = entity.BalanceAccounts.Where(o => o.DeletionStateCode == 0 && o.LinkId == LinkId && o.AccountType == AccountType).FirstOrDefault();
                    if (ba == null)
                    {

                        // Stays null when no case matches, the linked record is missing, or
                        // creation fails or throws.
                        BalanceAccount accountId = null;
                        try
                        {
                            switch (AccountType)
                            {
                                case (int)AccountTypeEnum.Mall://创建商城账户
                                    Mellatec.Data.SqlClient.MallPayAccount bal = erp.MallPayAccounts.Where(o => o.MallPayAccountId == LinkId && o.DeletionStateCode == 0).FirstOrDefault();
                                    if (bal != null)
                                    {
                                        // Uses Create rather than CreateBalanceAccount so the
                                        // caller gets the new entity; names and pay-types per
                                        // branch match GetBalanceAccountId.
                                        accountId = Create(bal.MallPayAccountName, (int)PayPalTypeEnum.Balance, (byte)AccountType, bal.MallPayAccountName, bal.MallPayAccountId);//增加新账户
                                    }
                                    break;
                                case (int)AccountTypeEnum.Customer://创建客户账户
                                    Mellatec.Data.SqlClient.Customer customer = erp.Customers.Where(o => o.CustomerId == LinkId && o.DeletionStateCode == 0).FirstOrDefault();
                                    if (customer != null)
                                    {
                                        accountId = Create(customer.CustomerCode, (int)PayPalTypeEnum.WholeSaleAccount, (byte)AccountType, customer.CustomerName, customer.CustomerId);//增加新账户
                                    }
                                    break;
                                case (int)AccountTypeEnum.Company://企业账户
                                    Mellatec.Data.SqlClient.Company c = erp.Companies.Where(o => o.DeletionStateCode == 0 && o.CompanyId == LinkId).FirstOrDefault();
                                    if (c != null)
                                    {
                                        accountId = Create(c.CompanyName, (int)PayPalTypeEnum.Balance, (byte)AccountType, c.CompanyName, c.CompanyId);
                                    }
                                    break;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Logged and swallowed as in GetBalanceAccountId, so the caller sees
                            // null.
                            Mellatec.Trace.ServerSide.Instance.Info("获取账户:" + ex.Message + ex.StackTrace);
                        }
                        return accountId;
                    }
                    return ba;
                }
            }
        }
      
        /// <summary>
        /// 创建余额账户
        /// </summary>
        /// <param name="AccountName">账户名</param>
        /// <param name="PayPalTypeId">增加账户类型 2批发类型 4余额类型</param>
        /// <param name="AccountType">账户类型 1平台账户 3客户账户 4企业账户</param>
        /// <param name="Description">备注</param>
        /// <param name="LinkId">关联企业ID</param>
        /// <returns></returns>
        public static Guid CreateBalanceAccount(string AccountName, byte PayPalTypeId, byte AccountType, string Description, Int64 LinkId)
        {
            // A fresh finance context is opened for the insert, separate from any context the
            // caller holds, so the new row is committed by its own SaveChanges.
            using (PelbeRex_FinanceEntities entity = new PelbeRex_FinanceEntities())
            {
                BalanceAccount account = new BalanceAccount();
                // AccountId and UniqueId are two independent new Guids.
                account.AccountId = Guid.NewGuid();
                account.AccountName = AccountName;
                account.PayPalTypeId = PayPalTypeId;
                account.AccountType = AccountType;
                account.Description = Description;
                account.LinkId = LinkId;
                // Audit fields get id 0, the name System and the current local time.
                account.CreatedById = 0;
                account.CreatedByName = "System";
                account.CreatedOn = DateTime.Now;
                account.ModifiedById = 0;
                account.ModifiedByName = "System";
                account.ModifiedOn = DateTime.Now;
                //必填项
                account.UniqueId = Guid.NewGuid();
                account.DeletionStateCode = 0;
                entity.BalanceAccounts.AddObject(account);
                // SaveChanges returns the number of objects written. Zero means nothing was
                // stored, which is logged and reported as Guid.Empty. Exceptions from SaveChanges
                // are not caught in this method.
                if (entity.SaveChanges() > 0)
                {
                     return account.AccountId;

                }
                Mellatec.Trace.ServerSide.Instance.Info($"创建账户失败->AccountName:{AccountName},PayPalTypeId:{PayPalTypeId.ToString()}，AccountType:{AccountType.ToString()},Description:{Description},LinkId:{LinkId.ToString()}");
                return new Guid();
            }
        }
        /// <summary>
        /// Does the same insert as CreateBalanceAccount but returns the saved entity, or null when
        /// nothing was written; its context is disposed before the caller receives the object.
        /// </summary>
        public static BalanceAccount Create(string AccountName, byte PayPalTypeId, byte AccountType, string Description, Int64 LinkId)
        {
            using (PelbeRex_FinanceEntities entity = new PelbeRex_FinanceEntities())
            {
                BalanceAccount account = new BalanceAccount();
                account.AccountId = Guid.NewGuid();
                account.AccountName = AccountName;
                account.PayPalTypeId = PayPalTypeId;
                account.AccountType = AccountType;
                account.Description = Description;
                account.LinkId = LinkId;
                account.CreatedById = 0;
                account.CreatedByName = "System";
                account.CreatedOn = DateTime.Now;
                account.ModifiedById = 0;
                account.ModifiedByName = "System";
                account.ModifiedOn = DateTime.Now;
                //必填项
                account.UniqueId = Guid.NewGuid();
                account.DeletionStateCode = 0;
                entity.BalanceAccounts.AddObject(account);
                if (entity.SaveChanges() > 0)
                {
                     return account;

                }
                Mellatec.Trace.ServerSide.Instance.Info($"创建账户失败->AccountName:{AccountName},PayPalTypeId:{PayPalTypeId.ToString()}，AccountType:{AccountType.ToString()},Description:{Description},LinkId:{LinkId.ToString()}");
                return null;
            }
        }
    }
}
