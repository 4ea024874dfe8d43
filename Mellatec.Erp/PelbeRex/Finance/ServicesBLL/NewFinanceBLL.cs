/*
 * A static facade for finance lookup data. Most methods forward to one shared NewFinanceDAL
 * instance and return its DataTable, DataSet or typed list unchanged.
 * CheckFinanceAccountLastBalance is the exception: it queries ErpEntities directly through its own
 * short-lived context. Nothing is cached here, so every call goes back to the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelbeRex.Finance.Core;
using System.Data;
using PelbeRex.Finance.Data.Base;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;
using Organization = Mellatec.Api.Domain.Organization;
using Currency = Mellatec.Data.SqlClient.Currency;

namespace PelbeRex.Finance.ServicesBLL
{
    public class NewFinanceBLL
    {
        /// <summary>
        /// One DAL instance is shared by every static method of the class.
        /// </summary>
        private static readonly NewFinanceDAL dal = new NewFinanceDAL();

        /// <summary>
        /// 获取所有账户流水
        /// </summary>
        /// <returns></returns>
        public static DataTable GetFinance(string CountryCode)
        {
            return dal.GetFinance(CountryCode);
        }

        public static List<AccountInformation> GetFinance()
        {
            return dal.GetFinance();
        }


        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <returns></returns>
        public static List<Supplier> GetSupplier()
        {
            return dal.GetSupplier();
        }


        /// <summary>
        /// 获取币种
        /// </summary>
        /// <returns></returns>
        public static List<Currency> GetCurrency()
        {
            return dal.GetCurrency();
        }

        /// <summary>
        /// 根据GroupId获取部门成员
        /// </summary>
        /// <param name="groupId">部门ID</param>
        /// <returns>部门成员</returns>
        public static List<Employee> GetGroupUsers(String GroupId)
        {
            return dal.GetGroupUsers(GroupId);
        }

        public static List<Employee> GetGroupUsersByGroupId(string GroupId)
        {
            return dal.GetGroupUsersByGroupId(GroupId);
        }

        public static DataTable GetFinanceCostItem()
        {
            return dal.GetFinanceCostItem();
        }


        /// <summary>
        /// 获得所有分组
        /// </summary>
        /// <returns>分组</returns>
        public static List<Organization> GetOrganizations()
        {
            return dal.GetOrganizationList();
        }
        /// <summary>
        /// 汇率记录
        /// </summary>
        /// <param name="currency_code"></param>
        /// <param name="account_date"></param>
        /// <returns></returns>
        public static DataTable GetExchangeRateList(string currency_code, DateTime account_date)
        {
            return dal.GetExchangeRateList(currency_code, account_date);
        }
        /// <summary>
        /// 账户列表
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageNumber"></param>
        /// <param name="AmountID"></param>
        /// <returns></returns>
        public static DataSet GetFinanceAmounts(Int32? pageSize, Int32? pageNumber, Guid? AmountID, int? typeid)
        {
            return dal.GetFinanceAmounts(pageSize, pageNumber, AmountID, typeid);
        }




        /// <summary>
        /// 检查账户结转金额(余额日志)
        /// </summary>
        /// <param name="finance_account_id">账户ID</param>
        /// <param name="last_date">上次结转时间</param>
        /// <returns>true 结转  false 未结转</returns>
        public static Boolean CheckFinanceAccountLastBalance(Guid finance_account_id, DateTime last_date)
        {
            // The using block disposes the context once the single query has run.
            using (ErpEntities db = new ErpEntities())
            {
                Boolean bl = false;

                // Returns true when any balance-detail row for the account has a BalanceDate on or
                // after last_date. Because the comparison is >=, a row dated exactly last_date
                // counts.
                if (db.FinanceAccountBalanceDetails.FirstOrDefault(p =>
                    p.FinanceAccountId == finance_account_id && p.BalanceDate >= last_date) != null)
                {
                    bl = true;
                }

                return bl;
            }
        }

        /// <summary>
        /// 检查账户是否有结转记录
        /// </summary>
        /// <param name="finance_account_id">账户ID</param>
        /// <returns>true 有结转记录  false 无结转记录</returns>
        public static Boolean CheckFinanceAccountHasLastBalance(Guid finance_account_id, Byte type_id)
        {
            return dal.CheckLastBalance(finance_account_id, type_id);
        }
    }
}
