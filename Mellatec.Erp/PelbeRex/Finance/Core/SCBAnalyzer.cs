/*
 * Converts rows of an SCB statement sheet, loaded as a DataTable, into RunningWaterAccount records
 * for one import batch and website. IsColumnHeadRight checks nine headers, and GetRecords reads
 * seven of them by name, joining the separate Date and Time columns into one timestamp. Every
 * record gets the current MellatecContext user, the given batch and website, a fixed BankId, audit
 * status 1 and a new UniqueId.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
using System.Data.Entity.Validation;
using System.Web.UI;
using System.Globalization;
using Mellatec.Utilities.Extensions;
using Mellatec.Utilities.Helpers;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Server.Services;
using System.Data.Entity.Migrations;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// SCB账单分析器
    /// </summary>
    public class SCBAnalyzer : IBankSheetAnalyzer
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
                // Cell text is saved first so the error message can show the unparsed row.
                List<string> tempStr = new List<string>();
                try
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string columnName = dt.Columns[j].ColumnName;
                        string value = row[columnName].ToString();
                        tempStr.Add(value);
                    }
                    //20190502
                    //"23:59"
                    CultureInfo _culture = new CultureInfo("fr-FR");

                    // Date is parsed with fr-FR, so 02/05/2019 is 2 May 2019 and becomes
                    // 2019-05-02; Time 23:59 plus :00 is appended, giving 2019-05-02 23:59:00 for
                    // GetDateTime.
                    var record = new RunningWaterAccount()
                    {
                        OperationTime = Mellatec.Utilities.Helpers.DateTimeHelper.GetDateTime(DateTime.Parse(row["Date"].ToString(), _culture).ToString("yyyy-MM-dd")+" "+row["Time"].ToString()+":00"),
                        Description = DataTypeHelper.GetString(row["Description"]),
                        Debit = DataTypeHelper.GetDecimal(row["Deposits"]),
                        Credit = Math.Abs(DataTypeHelper.GetDecimal(row["Withdrawal"])),
                        Balance = DataTypeHelper.GetDecimal(row["Balance"]),
                        Channel = row["Channel"].ToString(),

                        CreatedOn = DateTime.Now,
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        DeletionStateCode = 0,
                        BatchId = batchId,
                        BankId = 7,//泰银行     
                        WebsiteId = WebsiteId,
                        BalanceDetailAuditStatusId = 1,
                        UniqueId = Guid.NewGuid(),

                    };
                    // Withdrawal passes through Math.Abs, so -500 and 500 both become Credit 500,
                    // while Deposits are stored as read.
                    records.Add(record);

                }
                catch (Exception ex)
                {
                    // Any row failure aborts the whole import and reports the zero-based index,
                    // the inner message and the comma-joined values.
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
            aa.Add("Time");
            aa.Add("Transaction");
            aa.Add("Channel");
            aa.Add("Description");
            aa.Add("Chq No");
            aa.Add("Withdrawal");
            aa.Add("Deposits");
            aa.Add("Balance");
            // Transaction and Chq No are required here although GetRecords does not read them, so
            // a sheet without either is rejected.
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
