/*
 * Fingerprints uploaded bank statement files and writes their RunningWaterAccount rows. GetBatchId
 * runs first: it hashes the file content, rejects a fingerprint that was already recorded, and
 * saves a PreventDuplication record. The BatchId it returns is what callers put on each
 * RunningWaterAccount passed to InsertData. InsertData runs on a connection the caller opens and
 * owns. GetDeleteID hands a batch id to the prop_dele procedure, and Antirepeat counts stored rows
 * that match one transaction's time and amounts.
 */
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services;
using PelbeRex.Data.Finance.SqlClient;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// Holds only static methods and keeps no state, so calls can come from any instance or none.
    /// </summary>
    public class ImportingDAL
    {
        public ImportingDAL()
        {

        }

        /// <summary>
        /// conn must already be open, and the caller keeps ownership of it. The return value is the
        /// affected row count, 1 for a successful single-row insert.
        /// </summary>
        public static int InsertData(System.Data.SqlClient.SqlConnection conn, PelbeRex.Data.Finance.SqlClient.RunningWaterAccount M)
        {
            string strSql = @"INSERT INTO [dbo].[RunningWaterAccount]
           ([BatchId],[OperationTime],[Description],[Debit],[Credit] ,[Balance],[Channel],[CreatedOn],[CreatedById],[CreatedByName],[ModifiedOn],[ModifiedById],[ModifiedByName],[DeletionStateCode],[UniqueId],[BankId],[BalanceDetailAuditStatusId],[WebsiteId],[OutId])
     VALUES
(@BatchId,@OperationTime,@Description,@Debit,@Credit,@Balance,@Channel,@CreatedOn,@CreatedById,@CreatedByName,@ModifiedOn,@ModifiedById,@ModifiedByName,@DeletionStateCode,@UniqueId,@BankId,@BalanceDetailAuditStatusId,@WebsiteId,@OutId)";
            SqlParameter[] parameters = {
                    new SqlParameter("@BatchId", M.BatchId),
                    new SqlParameter("@OperationTime", M.OperationTime),
                    new SqlParameter("@Description",M.Description),
                    new SqlParameter("@Debit", M.Debit),
                    new SqlParameter("@Credit",M.Credit),
                    new SqlParameter("@Balance", M.Balance),
                    new SqlParameter("@Channel", M.Channel),
                    new SqlParameter("@CreatedOn",System.DateTime.Now),
                    new SqlParameter("@CreatedById", M.CreatedById),
                    new SqlParameter("@CreatedByName", M.CreatedByName),
                    new SqlParameter("@ModifiedOn",M.ModifiedOn),
                    new SqlParameter("@ModifiedById",M.ModifiedById),
                    new SqlParameter("@ModifiedByName",M.ModifiedByName),
                    new SqlParameter("@DeletionStateCode",M.DeletionStateCode),
                    new SqlParameter("@UniqueId",M.UniqueId),
                    new SqlParameter("@BankId",M.BankId),
                    new SqlParameter("@BalanceDetailAuditStatusId", M.BalanceDetailAuditStatusId),
                    new SqlParameter("@WebsiteId",M.WebsiteId),
                    new SqlParameter("@OutId",M.OutId),
                };
            // The using block disposes only the command. The connection stays open for the
            // caller's next insert.
            using (System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand())
            {
                Command.Connection = conn;
                Command.CommandText = strSql;
                Command.Parameters.AddRange(parameters);    
                
                return Command.ExecuteNonQuery();
            }
        }

        public static long GetBatchId(string fileName, string clientFileName, string remark, int websiteId)
        {
            using (var f = new PelbeRex_FinanceEntities())
            {
                // The fingerprint comes from the file content at the server path fileName.
                // clientFileName is only stored and plays no part in duplicate detection.
                var thumb = Mellatec.Utilities.Helpers.FileHelper.MD5File(fileName);
                // The lookup matches on the hash alone, so a file imported under any websiteId or
                // remark blocks a repeat import.
                var hashmd5 = f.PreventDuplications.FirstOrDefault(o => o.FingerprintMD5 == thumb);
                if (hashmd5 != null)
                {
                    // The message says the file was already processed and its earlier data must be
                    // deleted before it is imported again.
                    throw new Exception("该文件已经处理过，要想重新导入，请先删除之前导入的数据。");
                }
                var h = new PreventDuplication
                {
                    ClientFileName = clientFileName,
                    FingerprintMD5 = Mellatec.Utilities.Helpers.FileHelper.MD5File(fileName),
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = System.DateTime.Now,
                    UniqueId = Guid.NewGuid(),
                    CreatedOn = System.DateTime.Now,
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    DeletionStateCode = 0,
                    WebsiteId = websiteId,
                    RemarkInformation = remark,
                };
                f.PreventDuplications.AddObject(h);
                // The fingerprint is saved before any rows are inserted, so a later failed insert
                // still leaves the file marked as processed.
                f.SaveChanges();
                // BatchId is read only after SaveChanges, so it reflects whatever the store
                // assigned when the record was saved.
                return h.BatchId;
            }
        }

        public static int GetDeleteID(int BatchId)
        {
            string proname = "prop_dele";
            SqlParameter[] par = { new SqlParameter("@BatchID", BatchId) };
            PelbeRex.Finance.Core.DBhpler dbh = new PelbeRex.Finance.Core.DBhpler();
            // The result is whatever count DBhpler.ExecuteNonQuery reports for prop_dele.
            int AccessCount = dbh.ExecuteNonQuery(proname, par);
            return AccessCount;
        }

        //去重
        public static int Antirepeat(DateTime operationTime, decimal credit, decimal debit, decimal balance)
        {
            // Matching needs all four values to be equal. The date and decimals go into the SQL
            // text in their ToString() forms, so a stored 12.50 is compared against the literal
            // produced from the passed decimal.
            var result = DB.ExecuteScalar("select count(*) from RunningWaterAccount where OperationTime='" + operationTime.ToString() + "' and Credit=" + credit.ToString() + " and Debit=" + debit.ToString() + " and Balance=" + balance.ToString(), DB.DataBase.FinanceReportForm);
            // A result of 0 means no existing row has the same time, credit, debit and balance. A
            // result of 1 or more means at least one such row exists.
            return int.Parse(result.ToString());
        }
    }
}
