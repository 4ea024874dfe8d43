/*
 * Converts rows of a KBank statement sheet, loaded as a DataTable, into RunningWaterAccount
 * records for one import batch and website. IsColumnHeadRight checks for the six headers that
 * GetRecords reads by name, so it should pass first; a Memo column is neither required nor read.
 * Every record gets the current MellatecContext user as creator and modifier, the given batch and
 * website, a fixed BankId, audit status 1 and a new UniqueId.
 */
using System.Collections.Generic;
using System.Data;
using PelbeRex.Data.Finance.SqlClient;
using System.Linq;
using System;
using System.Web.UI;
using System.Globalization;
using Mellatec.Utilities.Extensions;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services;
using System.Data.Entity.Migrations;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// KBank账单分析器
    /// </summary>
    public class KBankAnalyzer : IBankSheetAnalyzer
    {
        /// <summary>
        /// 统计报表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="batchId"></param>
        /// <returns></returns>
        public List<RunningWaterAccount> GetRecords(DataTable dt, long batchId, int WebsiteId)
        {
            var records = new List<RunningWaterAccount>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                // The row's cells are collected as text up front so the error message below can
                // echo the original values.
                List<string> tempStr = new List<string>();
                try
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string columnName = dt.Columns[j].ColumnName;
                        string value = row[columnName].ToString();
                        tempStr.Add(value);
                    }
                   
                    //Date	Transaction Type	Withdrawal (THB)	Deposit (THB)	Outstanding Balance (THB)	Service Channel	Memo

                    var record = new RunningWaterAccount()
                    {
                        OperationTime = Mellatec.Utilities.Helpers.DateTimeHelper.GetDateTime(row["Date"].ToString(), new CultureInfo("fr-FR")),
                        Description = DataTypeHelper.GetString(row["Transaction Type"]),
                        Debit = DataTypeHelper.GetDecimal(row["Deposit (THB)"]),
                        Credit = DataTypeHelper.GetDecimal(row["Withdrawal (THB)"]),
                        Balance = DataTypeHelper.GetDecimal(row["Outstanding Balance (THB)"]),
                        Channel = row["Service Channel"].ToString(),

                        CreatedOn = DateTime.Now,
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        DeletionStateCode = 0,
                        BatchId = batchId,
                        BankId = 8,//泰银行     
                        WebsiteId = WebsiteId,
                        BalanceDetailAuditStatusId = 1,
                        UniqueId = Guid.NewGuid(),

                    };
                    // Deposits go to the record's Debit and withdrawals to its Credit, both as
                    // read from the sheet, and the date is parsed with the fr-FR culture passed
                    // in.
                    records.Add(record);

                }
                catch (Exception ex)
                {
                    // A single unconvertible row stops the import, reporting the zero-based row
                    // index, the inner message and the comma-joined cell values; earlier records
                    // are discarded.
                    throw new Exception(string.Format("第 {0} 行无法导入，异常信息是：{1}。这行的数据是：{2}。", i, ex.Message, tempStr.ToArray().Join(",")));
                }
            }
            return records;
        }

        /// <summary>
        /// 查看文件的头部是否正确
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool IsColumnHeadRight(DataTable dt, out string columnsName)
        {
            bool flag = true;
            List<string> aa = new List<string>();
            aa.Add("Date");
            aa.Add("Transaction Type");
            aa.Add("Withdrawal (THB)");
            aa.Add("Deposit (THB)");
            aa.Add("Outstanding Balance (THB)");
            aa.Add("Service Channel");
            // Each name is tested without an early exit, and columnsName always lists the whole
            // expected set so a caller can show what a rejected sheet must contain.
            foreach (var item in aa)
            {
                if (!dt.Columns.Contains(item))
                {
                    flag = false;
                }
            }
            columnsName = aa.ToArray().Join(",");
            return flag;
        }
    }
}
