/*
 * Converts rows of a BBL statement sheet, loaded as a DataTable, into RunningWaterAccount records
 * for one import batch and website. IsColumnHeadRight confirms the six headers that GetRecords
 * reads by name, so it should pass first or GetRecords fails on row 0. Every record gets the
 * current MellatecContext user as creator and modifier, the given batch and website, a fixed
 * BankId, audit status 1 and a new UniqueId.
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
    /// BBL(New).xlsx账单分析器
    /// </summary>
    public class BBLAnalyzer : IBankSheetAnalyzer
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
                // Every cell is captured as text before any conversion runs, so a failing row can
                // be reported with its raw values.
                List<string> tempStr = new List<string>();
                try
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string columnName = dt.Columns[j].ColumnName;
                        string value = row[columnName].ToString();
                        tempStr.Add(value);
                    }
                   
                    //Date	Description	Debit	Credit	Balance	Channel

                    var record = new RunningWaterAccount()
                    {
                        OperationTime = Mellatec.Utilities.Helpers.DateTimeHelper.GetDateTime(row["Date"].ToString(), new CultureInfo("fr-FR")),
                        Description = DataTypeHelper.GetString(row["Description"]),
                        Debit = DataTypeHelper.GetDecimal(row["Credit"]),
                        Credit = DataTypeHelper.GetDecimal(row["Debit"]),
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
                        BankId = 15,//泰银行     
                        WebsiteId = WebsiteId,
                        BalanceDetailAuditStatusId = 1,
                        UniqueId = Guid.NewGuid(),

                    };
                    // The record's Debit takes the sheet's Credit column and its Credit takes the
                    // sheet's Debit column; the date is parsed with the fr-FR culture passed in.
                    records.Add(record);

                }
                catch (Exception ex)
                {
                    // One bad row aborts the whole import with no partial list returned; the
                    // message gives the zero-based DataTable index, the inner message and the
                    // row's values joined with commas.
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
            aa.Add("Description");
            aa.Add("Debit");
            aa.Add("Credit");
            aa.Add("Balance");
            aa.Add("Channel");

            // All names are checked without stopping early, and columnsName returns the full
            // expected list whether or not the check passes, for use in an error message.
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
