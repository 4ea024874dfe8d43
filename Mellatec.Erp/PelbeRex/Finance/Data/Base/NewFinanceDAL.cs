/*
 * Reads finance reference data through two paths: stored procedures called by the `DB` helper,
 * which return `DataTable` or `DataSet` results, and LINQ queries over the `ErpEntities` and
 * `PassportEntities` contexts. Each method opens and disposes its own context or command, so calls
 * share no state and may run in any order. Most entity queries keep only rows whose
 * `DeletionStateCode` is 0. The organization list is built as an indented tree by recursive
 * queries on one context.
 */
using PelbeRex.Finance.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;
using Organization = Mellatec.Data.Passport.SqlClient.Organization;
using Currency = Mellatec.Data.SqlClient.Currency;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Data.Base
{
    public class NewFinanceDAL
    {
        /// <summary>
        /// Passes `UniqueId` to `GetOrganizationsFinanceAccounts` and returns only its first result
        /// table; if the procedure returns no table, `Tables[0]` throws.
        /// </summary>
        public DataTable GetFinance(string UniqueId)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[]
                {
              new SqlParameter("@UniqueId",UniqueId),
                };
                return Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.PelberexFinance, "GetOrganizationsFinanceAccounts", parameter).Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns undeleted accounts whose `BankCardTypeId` is 1, 2 or 6, inner-joined to their
        /// bank, so an account with no matching `FinanceBanks` row is left out.
        /// </summary>
        public List<AccountInformation> GetFinance()
        {
            List<AccountInformation> list = new List<AccountInformation>();
            using (var entity = new ErpEntities())
            {
                // `ToList` runs the whole query before the loop, so the loop only copies finished
                // objects into `list`.
                foreach (var pageItem in (from a in entity.FinanceAccounts
                                         where (
                                         a.BankCardTypeId == 1 ||
                                         a.BankCardTypeId == 2 ||
                                         a.BankCardTypeId == 6) && a.DeletionStateCode == 0
                                         join b in entity.FinanceBanks on a.BankId equals b.BankId
                                         select new AccountInformation()
                                         {
                                             // `BankName` takes the bank's `BankName`, while the
                                             // display text takes `BankCnName`; for example,
                                             // account "123" at a bank whose `BankCnName` is "X"
                                             // gives "123--X".
                                             FinanceAccountId = a.FinanceAccountId,
                                             BankId = a.BankId,
                                             AccountNo = a.AccountNo,
                                             GroupId = a.GroupId,
                                             BankName = b.BankName,
                                             CostItems=a.CostItemId,
                                             AccountNoBankName=a.AccountNo+"--"+b.BankCnName
                                           

                                         }).ToList())
                {
                    list.Add(pageItem);
                }
                return list;
            }
        }

        /// <summary>
        /// Loads every undeleted supplier in full; the returned entities outlive the context
        /// disposed at the end of the `using`.
        /// </summary>
        public List<Supplier> GetSupplier()
        {
            using (var entity = new ErpEntities())
            {
                List<Supplier> list = new List<Supplier>();
                foreach (var pageItem in entity.Suppliers.Where(a => a.DeletionStateCode == 0).ToList())
                {
                    list.Add(pageItem);
                }
                return list;
            }
        }

        /// <summary>
        /// Same pattern as `GetSupplier`, applied to undeleted currencies.
        /// </summary>
        public List<Currency> GetCurrency()
        {
            using (var entity = new ErpEntities())
            {
                List<Currency> list = new List<Currency>();
                foreach (var pageItem in entity.Currencies.Where(a => a.DeletionStateCode == 0).ToList())
                {
                    list.Add(pageItem);
                }
                return list;
            }
        }

        /// <summary>
        /// `GroupId` must be numeric text, because `int.Parse` throws on null, empty or non-numeric
        /// input; it is matched against `Employee.OrganizationId`.
        /// </summary>
        public List<Employee> GetGroupUsers(string GroupId)
        {
            int OrganizationId=int.Parse(GroupId);
            List<Employee> list = new List<Employee>();
            using (var entity = new PassportEntities())
            {
                foreach (var pageItem in entity.Employees.Where(a => a.OrganizationId == OrganizationId && a.DeletionStateCode == 0).ToList())
                {
                    list.Add(pageItem);
                }
                return list;
            }
        }


        /// <summary>
        /// Unlike `GetGroupUsers`, this takes the organization's `UniqueId` as a Guid string. Null,
        /// empty or "0" returns an empty list without querying, and any other text that is not a
        /// Guid makes `Guid.Parse` throw.
        /// </summary>
        public List<Employee> GetGroupUsersByGroupId(string GroupId)
        {
            List<Employee> list = new List<Employee>();
            if (!string.IsNullOrEmpty(GroupId)&&GroupId!="0")
            {
                Guid uniqueid = Guid.Parse(GroupId);
                using (var entity = new PassportEntities())
                {
                    list = (from a in entity.Employees
                            join b in entity.Organizations on a.OrganizationId equals b.OrganizationId
                            where b.UniqueId == uniqueid && a.DeletionStateCode == 0
                            select a).ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// Runs a parameterless procedure and returns only its first result table.
        /// </summary>
        public DataTable GetFinanceCostItem()
        {
            try
            {
                return Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.PelberexFinance, "GetFinanceCostItemBankFinanceAccon").Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Flat list of all undeleted organizations with no hierarchy or indentation.
        /// </summary>
        public List<Organization> GetOrganizations()
        {
            using (var entity = new PassportEntities())
            {
                List<Organization> list = new List<Organization>();
                foreach (var pageItem in entity.Organizations.Where(a => a.DeletionStateCode == 0).ToList())
                {
                    list.Add(pageItem);
                }
                return list;
            }
        }
        /// <summary>
        /// Builds a depth-first tree listing: each root with `ParentId` 0 is followed at once by
        /// all its descendants. For root A with child B and grandchild C, the names come out as
        /// "A", "--B", "----C".
        /// </summary>
        public List<Mellatec.Api.Domain.Organization> GetOrganizationList()
        {
            using (var entity = new PassportEntities())
            {
                List<Mellatec.Api.Domain.Organization> list = new List<Mellatec.Api.Domain.Organization>();
               
                    foreach (var pageItem in entity.Organizations.Where(a => a.DeletionStateCode == 0 && a.ParentId == 0).Select(a => new Mellatec.Api.Domain.Organization
                    {
                        UniqueId = a.UniqueId,
                        CnName = a.CnName,
                        OrganizationId = a.OrganizationId,
                    })){
                    list.Add(pageItem);
                    // Depth starts at 1 so that direct children of a root get one "--".
                    GetOrganizationItem(list, entity, pageItem.OrganizationId,1);
                }
                  
                return list;
            }
        }

        /// <summary>
        /// Appends the children of `parentId` and then, recursively, their children. `count` is the
        /// depth of those children, and the recursion ends at nodes with no children.
        /// </summary>
        private void GetOrganizationItem(List<Mellatec.Api.Domain.Organization>list, PassportEntities db,int parentId,int count)
        {
            // The prefix is built before the query, so every child at this level receives the same
            // number of dashes.
            string hen = GetHengGang(count);
            var items= db.Organizations.Where(a => a.DeletionStateCode == 0 && a.ParentId == parentId).Select(a => new Mellatec.Api.Domain.Organization
            {
                UniqueId = a.UniqueId,
                CnName = hen+a.CnName,
                OrganizationId = a.OrganizationId,
            });
            // `Count()` runs its own query, and the `foreach` below runs the select a second time.
            if (items.Count() > 0)
            {
                // Raised only after the prefix was fixed, so grandchildren get one more "--" than
                // their parent.
                count++;
                foreach (var pageItem in items)
                {                    
                    list.Add(pageItem);
                    GetOrganizationItem(list, db, pageItem.OrganizationId, count);
                }
            }
        }

        /// <summary>
        /// Repeats "--" `count` times: 2 gives "----", and 0 or less gives an empty string.
        /// </summary>
        private string GetHengGang(int count)
        {
            StringBuilder str = new StringBuilder();
            for(int i = 1; i <= count; i++)
            {
                str.Append("--");
            }
            return str.ToString();
        }


        /// <summary>
        /// 根据币种编码、和时间获取汇率记录
        /// </summary>
        /// <param name="currency_code">币种编码</param>
        /// <param name="account_date">月初日期</param>
        /// <returns></returns>
        public DataTable GetExchangeRateList(string currency_code, DateTime account_date)
        {
            try
            {
                // `GetData` returns the table directly instead of taking `Tables[0]` of a
                // `DataSet`.
                SqlParameter[] parameter = new SqlParameter[]
                {
              new SqlParameter("@CurrencyCode",currency_code),
              new SqlParameter("@AccountDate",account_date)
                };
                // This call goes to the ErpFinance database, while the other stored-procedure
                // calls here use PelberexFinance.
                return Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.ErpFinance, "GetExchangeRateListByCode", parameter);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the whole `DataSet`, not only its first table, so callers can read every result
        /// set the procedure returns.
        /// </summary>
        public DataSet GetFinanceAmounts(int? pageSize, int? pageNumber, Guid? AmountID, int? typeid)
        {
            try
            {
                // ADO.NET treats a parameter whose `Value` is null as not supplied rather than as
                // SQL NULL, so a null argument here leaves that parameter to the procedure's
                // handling of a missing value.
                SqlParameter[] parameter = new SqlParameter[]
                {
              new SqlParameter("@PageSize",pageSize),//每页记录数
              new SqlParameter("@PageIndex",pageNumber),//页码
              new SqlParameter("@AmountID",AmountID),//查询条件
              new SqlParameter("@typeid",typeid),
                };
                return Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.PelberexFinance, "GetFinanceAmounts", parameter);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the first cell of the procedure's result as text. "10" throws an account-not-found
        /// exception, "1" returns true, and any other value, such as "0", returns false. An empty
        /// result makes `dt.Rows[0]` throw.
        /// </summary>
        public bool CheckLastBalance(Guid finance_account_id, byte type_id)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[]
                {
              new SqlParameter("@FinanceAccountId",finance_account_id),//账户ID
              new SqlParameter("@TypeId",type_id),//加总or减总
                };
                DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.PelberexFinance, "GetFinanceAccountHasLastBalance", parameter);
                // The cell is compared after `ToString()`, so both a numeric and a string result
                // from the procedure match.
                if (dt.Rows[0][0].ToString() == "10")
                {
                    // Thrown inside the `try`, so the `catch` below rethrows it to the caller.
                    throw new Exception("未找到账号信息");

                }
                else if (dt.Rows[0][0].ToString() == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
