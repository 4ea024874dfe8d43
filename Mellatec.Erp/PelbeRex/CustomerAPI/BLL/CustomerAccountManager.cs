/*
 * Reads and saves a customer's bank accounts through the ErpEntities context, and returns API
 * response objects. Reads count a row as live only when its DeletionStateCode is zero. The single
 * lookup and the add take the customer from the identity on the current HTTP request, while the
 * list takes the customer id as an argument. Adding matches on account number within that
 * customer, so an existing row, live or soft-deleted, is updated and revived instead of
 * duplicated. Each method opens and disposes its own context, so calls share no state and need no
 * order.
 */
using System;
using System.Linq;
using System.Data.Entity.SqlServer;
using System.Web;
using System.Web.Security;
using System.Transactions;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using System.Collections.Generic;
using Mellatec;
using Mellatec.Utilities;
namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomerAccountManager
    {
        public static CustomerAccountGetResponse GetBankAccountList(long customerId)
        {
            CustomerAccountGetResponse response = new CustomerAccountGetResponse();
            using (ErpEntities entities = new ErpEntities())
            {
                // The projection runs inside the query. The bank icon comes through the Company
                // navigation, while bank name and id come from copies stored on the account row.
                // With no live accounts the result is an empty list.
                response.Accounts = entities.CustomerAccounts.Where(a => a.CustomerId == customerId && a.DeletionStateCode == 0).Select(a => new Mellatec.Api.Domain.CustomerAccount
                {
                    AccountId = a.AccountId,
                    AccountName = a.AccountName,
                    AccountNo = a.AccountNo,
                    BranchName = a.BranchName,
                    Bank = new Mellatec.Api.Domain.Company
                    {
                        CompanyName = a.BankName,
                        CompanyId = a.BankId,
                        CompanyIcon = a.Company.Icon
                    },
                    UniqueId = a.UniqueId,
                    IsBankAccountVerified = a.IsBankAccountVerified,
                }).ToList();
            }
            return response;
        }

        public static CustomerAccountGetResponse GetBankAccount(string uniqueId, string language)
        {
            CustomerAccountGetResponse response = new CustomerAccountGetResponse();
            // Guid.Parse throws on a malformed id before any database work is done.
            Guid guid = Guid.Parse(uniqueId);
            // The cast expects the request's identity to be a MellatecIdentity. Its customer id is
            // added to the filter, so a row must match both the UniqueId and the caller's
            // customer.
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            using (ErpEntities entities = new ErpEntities())
            {
                // This detail view adds Remark and SwiftCode to what the list returns, but leaves
                // out IsBankAccountVerified.
                var account = entities.CustomerAccounts.Where(a => a.UniqueId == guid && a.CustomerId == identity.CustomerId && a.DeletionStateCode == 0).Select(a => new Mellatec.Api.Domain.CustomerAccount
                {
                    AccountId = a.AccountId,
                    AccountName = a.AccountName,
                    AccountNo = a.AccountNo,
                    Bank = new Mellatec.Api.Domain.Company
                    {
                        CompanyName = a.BankName,
                        CompanyId = a.BankId,
                        CompanyIcon = a.Company.Icon
                    },
                    BranchName = a.BranchName,
                    Remark = a.Remark,
                    SwiftCode = a.SwiftCode,
                    UniqueId = a.UniqueId,
                }).FirstOrDefault();
                if (account == null)
                {
                    // This one error, code 30 localized by language, covers three cases: an
                    // unknown id, a soft-deleted row, or an account of another customer.
                    throw new MellatecException((int)ModuleType.Core, (int)CoreResource.CoreResource, 30, language);
                }
                // The single account is wrapped in a one-item list, so callers get the same
                // response shape as from the list method.
                List<Mellatec.Api.Domain.CustomerAccount> accounts= new List<Mellatec.Api.Domain.CustomerAccount>();
                accounts.Add(account);
                response.Accounts = accounts;
            }
            return response;
        }

        public static CustomerAccountAddResponse AddBankAccount(string account_name, string account_no,
            string bank_id, string bank_name,
            string branch_name, string remark, string cityId)
        {
            // A null or empty city id is replaced by a fixed default before it is parsed further
            // down.
            cityId = String.IsNullOrEmpty(cityId) ? "1341162510" : cityId;
            CustomerAccountAddResponse response = new CustomerAccountAddResponse();
            MellatecIdentity identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var customer = identity.Customer;
            using (ErpEntities entities = new ErpEntities())
            {
                // The customer row supplies the name, id and code stamped on the account and its
                // audit fields.
                Mellatec.Data.SqlClient.Customer b = entities.Customers.FirstOrDefault(o => o.CustomerId == identity.CustomerId);
                // This match ignores DeletionStateCode, so a soft-deleted account with the same
                // number is found and revived below.
                var old = entities.CustomerAccounts.FirstOrDefault(o => o.AccountNo == account_no && o.CustomerId == identity.CustomerId);
                long bankid = long.Parse(bank_id);
                // First throws if no company has this id. The bank name saved on the account is
                // taken from that company row.
                var bank = entities.Companies.First(p => p.CompanyId == bankid);
                if (old != null)
                {
                    // The previous deletion code is kept before it is reset to zero, because it
                    // decides the message returned.
                    long oldcode = old.DeletionStateCode;
                    old.AccountName = account_name;
                    old.BankId = bank.CompanyId;
                    old.BankName = bank.CompanyName;
                    old.BranchName = branch_name;
                    old.Remark = remark;
                    old.CityId = long.Parse(cityId);
                    old.DeletionStateCode = 0;
                    old.ModifiedByName = b.CustomerName;
                    old.ModifiedById = b.CustomerId;
                    old.ModifiedOn = DateTime.Now;
                    // If SaveChanges reports no rows, Account stays null and Message is left
                    // unset.
                    if (entities.SaveChanges() > 0)
                    {
                        response.Account = new Mellatec.Api.Domain.CustomerAccount();
                        response.Account.AccountId = old.AccountId;
                        response.Account.AccountName = old.AccountName;
                        response.Account.AccountNo = old.AccountNo;
                        response.Account.Remark = old.Remark;
                        response.Account.SwiftCode = old.SwiftCode;
                        response.Account.BranchName = old.BranchName;
                        response.Account.UniqueId = old.UniqueId;
                        // Example: a live row with code 0 gives "updatesuccess". A soft-deleted
                        // row with a non-zero code gives "insertsuccess", since to the caller the
                        // account reappears as new.
                        if (oldcode == 0)
                        {
                            response.Message = "updatesuccess";
                        }
                        else
                        {
                            response.Message = "insertsuccess";
                        }
                    }
                }
                else
                {
                    // A new row is stamped by the customer as both creator and modifier. It starts
                    // unverified with Sequence 0, and gets a fresh Guid as its public UniqueId.
                    var account = new Mellatec.Data.SqlClient.CustomerAccount();
                    account.AccountName = account_name;
                    account.BankId = bank.CompanyId;
                    account.BankName = bank.CompanyName;
                    account.CustomerId = b.CustomerId;
                    account.CustomerName = b.CustomerName;
                    account.CustomerCode = b.CustomerCode;
                    account.CityId = long.Parse(cityId);
                    account.AccountNo = account_no;
                    account.BranchName = branch_name;
                    account.Remark = remark;
                    account.CreatedById = b.CustomerId;
                    account.CreatedByName = b.CustomerName;
                    account.CreatedOn = DateTime.Now;
                    account.ModifiedById = b.CustomerId;
                    account.ModifiedByName = b.CustomerName;
                    account.ModifiedOn = DateTime.Now;
                    account.DeletionStateCode = 0;
                    account.UniqueId = Guid.NewGuid();
                    account.Sequence = 0;
                    account.IsBankAccountVerified = false;
                    entities.CustomerAccounts.AddObject(account);
                    if (entities.SaveChanges() > 0)
                    {
                        response.Account = new Mellatec.Api.Domain.CustomerAccount();
                        response.Account.AccountId = account.AccountId;
                        response.Account.AccountName = account.AccountName;
                        response.Account.AccountNo = account.AccountNo;
                        response.Account.Remark = account.Remark;
                        response.Account.SwiftCode = account.SwiftCode;
                        response.Account.BranchName = account.BranchName;
                        response.Account.UniqueId = account.UniqueId;
                        response.Message = "insertsuccess";
                    }
                }
                // The return sits inside the using block, so the context is disposed only after
                // the response is built.
                return response;
            }
        }



    }
}
