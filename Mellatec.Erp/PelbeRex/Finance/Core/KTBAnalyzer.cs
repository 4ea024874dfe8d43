/*
 * Converts rows of a KTB statement sheet, loaded as a DataTable, into RunningWaterAccount records
 * for one import batch and website. IsColumnHeadRight checks the seven expected headers, and
 * GetRecords then reads five of them by name. Every record is stamped with the current
 * MellatecContext user, the given batch and website, a fixed BankId, audit status 1 and a new
 * UniqueId.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;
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
    /// KTB账单分析器
    /// </summary>
    public class KTBAnalyzer : IBankSheetAnalyzer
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
                // Raw cell text is gathered before any parsing, so a conversion failure can quote
                // the row as it appeared.
                List<string> tempStr = new List<string>();
                try
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string columnName = dt.Columns[j].ColumnName;
                        string value = row[columnName].ToString();
                        tempStr.Add(value);
                    }

                    //Date	Transaction Deposit/	Description	Cheque No	Amount	TAX	Balance

                    var record = new RunningWaterAccount()
                    {
                        //20190205 15:00
                        OperationTime = Mellatec.Utilities.Helpers.DateTimeHelper.GetDateTime(row["Date"].ToString() , new CultureInfo("fr-FR")),
                        Description = DataTypeHelper.GetString(row["Description"]),
                        Debit = DataTypeHelper.GetDecimal(row["Amount"])>=0?DataTypeHelper.GetDecimal(row["Amount"]): 0,
                        Credit = DataTypeHelper.GetDecimal(row["Amount"])<0? Math.Abs(DataTypeHelper.GetDecimal(row["Amount"])):0,
                        Balance = DataTypeHelper.GetDecimal(row["Balance"]),
                        Channel = row["Transaction"].ToString(),


                        CreatedOn = DateTime.Now,
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.Now,
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        DeletionStateCode = 0,
                        BatchId = batchId,
                        BankId = 9,//泰银行     
                        WebsiteId = WebsiteId,
                        BalanceDetailAuditStatusId = 1,
                        UniqueId = Guid.NewGuid(),

                    };
                    // One signed Amount column feeds both sides: 1500 gives Debit 1500 and Credit
                    // 0, -200 gives Debit 0 and Credit 200, and 0 gives both 0; Channel comes from
                    // the Transaction column.
                    records.Add(record);

                }
                catch (Exception ex)
                {
                    // The first failing row ends the import, with no partial list returned, and
                    // the message gives its zero-based index, the inner message and its
                    // comma-joined values.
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
            aa.Add("Transaction");
            aa.Add("Description");
            aa.Add("Cheque No");
            aa.Add("Amount");
            aa.Add("TAX");
            aa.Add("Balance");

            // Cheque No and TAX are required here although GetRecords never reads them, so a sheet
            // without them is rejected.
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
