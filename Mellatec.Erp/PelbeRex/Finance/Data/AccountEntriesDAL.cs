/*
 * Stores and reads rows of the AccountEntries table in the FinanceDb database through one
 * DbHelperSQL per instance. Create and BatchCreate insert the same twenty-three columns from
 * AccountEntries objects. Update rewrites the editable columns of one row found by UniqueId.
 * Delete marks a row through DeletionStateCode, while BatchDelete removes rows by FeeTruckId, and
 * the two GetList overloads return DataSets. Every statement is built as text and bound to
 * SqlParameter arrays, except the WHERE and ORDER BY fragments, which callers pass in as ready SQL
 * together with any parameters those fragments use.
 */
using System;
using System.Data;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Core;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Mellatec.Framework;
using Mellatec.Utilities;


namespace PelbeRex.Finance.Data
{
	/// <summary>
	/// Instances hold no state besides the helper, so each call is independent and one object can
	/// serve many calls.
	/// </summary>
	public class AccountEntriesDAL
	{
        /// <summary>
        /// Shared by every method; all SQL here runs through its ExecuteSql, ExecuteSqlTran or
        /// Query calls.
        /// </summary>
        Mellatec.Data.SqlClient.DbHelperSQL sqlHelper;

        public AccountEntriesDAL()
		{
            // The helper is bound to the connection named FinanceDb, so every statement of this
            // class runs against that database.
            sqlHelper = new Mellatec.Data.SqlClient.DbHelperSQL("FinanceDb");
		}
		
		/// <summary>
        /// 增加一条数据
        /// </summary>
        public int Create(AccountEntries accountEntries)
        {
            // Builds a single INSERT of twenty-three columns; the column list, the VALUES
            // placeholders and the parameter array below must stay in the same order, since values
            // are assigned by array index.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into AccountEntries(");
            strSql.Append("EntryId,DebitAccount,CreditAccount,AccountTitles,BorrowingType,Amount,AccountEntriesStatus,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode,SettlementWay,BalanceNo,BusinessNo,CashierById,CashierByName,FeeTruckId,CreateType)");
            strSql.Append(" values (@EntryId,@DebitAccount,@CreditAccount,@AccountTitles,@BorrowingType,@Amount,@AccountEntriesStatus,@Remark,@CreatedById,@CreatedByName,@CreatedOn,@ModifiedById,@ModifiedByName,@ModifiedOn,@UniqueId,@DeletionStateCode,@SettlementWay,@BalanceNo,@BusinessNo,@CashierById,@CashierByName,@FeeTruckId,@CreateType");
            strSql.Append(")");
            // Sizes cap the text sent: AccountTitles and Remark as NVarChar 200, the creator and
            // modifier names as VarChar 50, and BalanceNo, BusinessNo and CashierByName as VarChar
            // 40.
            SqlParameter[] parameters = {
					new SqlParameter("@EntryId", SqlDbType.UniqueIdentifier),
					new SqlParameter("@DebitAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@CreditAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@AccountTitles", SqlDbType.NVarChar,200),
					new SqlParameter("@BorrowingType", SqlDbType.TinyInt),
					new SqlParameter("@Amount", SqlDbType.Decimal),
					new SqlParameter("@AccountEntriesStatus", SqlDbType.TinyInt),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200),
					new SqlParameter("@CreatedById", SqlDbType.BigInt),
					new SqlParameter("@CreatedByName", SqlDbType.VarChar,50),
					new SqlParameter("@CreatedOn", SqlDbType.DateTime),
					new SqlParameter("@ModifiedById", SqlDbType.BigInt),
					new SqlParameter("@ModifiedByName", SqlDbType.VarChar,50),
					new SqlParameter("@ModifiedOn", SqlDbType.DateTime),
					new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier),
					new SqlParameter("@DeletionStateCode", SqlDbType.TinyInt),
					new SqlParameter("@SettlementWay", SqlDbType.TinyInt),
					new SqlParameter("@BalanceNo", SqlDbType.VarChar,40),
					new SqlParameter("@BusinessNo", SqlDbType.VarChar,40),
					new SqlParameter("@CashierById",SqlDbType.BigInt),
					new SqlParameter("@CashierByName",SqlDbType.VarChar,40),
					new SqlParameter("@FeeTruckId",SqlDbType.UniqueIdentifier),
					new SqlParameter("@CreateType",System.Data.SqlDbType.TinyInt)
                                          };
            // Index i must be the i-th parameter declared above; adding a column means inserting
            // it in all three places at the same position, or values land in the wrong columns.
            parameters[0].Value = accountEntries.EntryId;
            parameters[1].Value = accountEntries.DebitAccount;
            parameters[2].Value = accountEntries.CreditAccount;
            parameters[3].Value = accountEntries.AccountTitles;
            parameters[4].Value = accountEntries.BorrowingType;
            parameters[5].Value = accountEntries.Amount;
            parameters[6].Value = accountEntries.AccountEntriesStatus;
            parameters[7].Value = accountEntries.Remark;
            parameters[8].Value = accountEntries.CreatedById;
            parameters[9].Value = accountEntries.CreatedByName;
            parameters[10].Value = accountEntries.CreatedOn;
            parameters[11].Value = accountEntries.ModifiedById;
            parameters[12].Value = accountEntries.ModifiedByName;
            parameters[13].Value = accountEntries.ModifiedOn;
            parameters[14].Value = accountEntries.UniqueId;
            parameters[15].Value = accountEntries.DeletionStateCode;
            parameters[16].Value = accountEntries.SettlementWay;
            parameters[17].Value = accountEntries.BalanceNo;
            parameters[18].Value = accountEntries.BusinessNo;
            parameters[19].Value = accountEntries.CashierById;
            parameters[20].Value = accountEntries.CashierByName;
            parameters[21].Value = accountEntries.FeeTruckId;
            parameters[22].Value = accountEntries.CreateType;
            int count = sqlHelper.ExecuteSql(strSql.ToString(), parameters);

            // The count from ExecuteSql is reduced to 1 when positive and 0 otherwise, so callers
            // get a flag rather than a row count.
            if (count > 0) { return 1;}

            return 0;
        }



        /// <summary>
        /// 批量插入费用明细数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool BatchCreate(List<AccountEntries> list)
        {
            // Maps each INSERT text builder to its own parameter array; the whole table is then
            // handed to ExecuteSqlTran in one call.
            Hashtable ht = new Hashtable();
            foreach (AccountEntries accountEntries in list)
            {
                // A fresh StringBuilder per entry matters: it is the Hashtable key, and
                // StringBuilder compares by reference, so identical SQL text for every entry still
                // gives distinct keys and Add never meets a duplicate.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into AccountEntries(");
                strSql.Append("EntryId,DebitAccount,CreditAccount,AccountTitles,BorrowingType,Amount,AccountEntriesStatus,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode,SettlementWay,BalanceNo,BusinessNo,CashierById,CashierByName,FeeTruckId,CreateType)");
                strSql.Append(" values (@EntryId,@DebitAccount,@CreditAccount,@AccountTitles,@BorrowingType,@Amount,@AccountEntriesStatus,@Remark,@CreatedById,@CreatedByName,@CreatedOn,@ModifiedById,@ModifiedByName,@ModifiedOn,@UniqueId,@DeletionStateCode,@SettlementWay,@BalanceNo,@BusinessNo,@CashierById,@CashierByName,@FeeTruckId,@CreateType");
                strSql.Append(")");
                // A new parameter array per entry is needed because each key keeps its own array;
                // sharing one array would leave every statement bound to the last entry's values.
                SqlParameter[] parameters = {
					new SqlParameter("@EntryId", SqlDbType.UniqueIdentifier),
					new SqlParameter("@DebitAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@CreditAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@AccountTitles", SqlDbType.NVarChar,200),
					new SqlParameter("@BorrowingType", SqlDbType.TinyInt),
					new SqlParameter("@Amount", SqlDbType.Decimal),
					new SqlParameter("@AccountEntriesStatus", SqlDbType.TinyInt),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200),
					new SqlParameter("@CreatedById", SqlDbType.BigInt),
					new SqlParameter("@CreatedByName", SqlDbType.VarChar,50),
					new SqlParameter("@CreatedOn", SqlDbType.DateTime),
					new SqlParameter("@ModifiedById", SqlDbType.BigInt),
					new SqlParameter("@ModifiedByName", SqlDbType.VarChar,50),
					new SqlParameter("@ModifiedOn", SqlDbType.DateTime),
					new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier),
					new SqlParameter("@DeletionStateCode", SqlDbType.TinyInt),
					new SqlParameter("@SettlementWay", SqlDbType.TinyInt),
					new SqlParameter("@BalanceNo", SqlDbType.VarChar,40),
					new SqlParameter("@BusinessNo", SqlDbType.VarChar,40),
					new SqlParameter("@CashierById",SqlDbType.BigInt),
					new SqlParameter("@CashierByName",SqlDbType.VarChar,40),
					new SqlParameter("@FeeTruckId",SqlDbType.UniqueIdentifier),
					new SqlParameter("@CreateType",System.Data.SqlDbType.TinyInt)
                                          };
                // Same positional mapping as Create; the two methods must be changed together to
                // keep their column lists alike.
                parameters[0].Value = accountEntries.EntryId;
                parameters[1].Value = accountEntries.DebitAccount;
                parameters[2].Value = accountEntries.CreditAccount;
                parameters[3].Value = accountEntries.AccountTitles;
                parameters[4].Value = accountEntries.BorrowingType;
                parameters[5].Value = accountEntries.Amount;
                parameters[6].Value = accountEntries.AccountEntriesStatus;
                parameters[7].Value = accountEntries.Remark;
                parameters[8].Value = accountEntries.CreatedById;
                parameters[9].Value = accountEntries.CreatedByName;
                parameters[10].Value = accountEntries.CreatedOn;
                parameters[11].Value = accountEntries.ModifiedById;
                parameters[12].Value = accountEntries.ModifiedByName;
                parameters[13].Value = accountEntries.ModifiedOn;
                parameters[14].Value = accountEntries.UniqueId;
                parameters[15].Value = accountEntries.DeletionStateCode;
                parameters[16].Value = accountEntries.SettlementWay;
                parameters[17].Value = accountEntries.BalanceNo;
                parameters[18].Value = accountEntries.BusinessNo;
                parameters[19].Value = accountEntries.CashierById;
                parameters[20].Value = accountEntries.CashierByName;
                parameters[21].Value = accountEntries.FeeTruckId;
                parameters[22].Value = accountEntries.CreateType;
                // An empty list adds nothing here, so ExecuteSqlTran then receives an empty table.
                ht.Add(strSql, parameters);
            }
            try
            {
                sqlHelper.ExecuteSqlTran(ht);
            }
            catch (Exception ex)
            {
                // Any failure from the helper reaches the caller as a plain Exception carrying
                // only the original message text.
                throw new Exception(ex.Message);
            }
            // True is reached only when ExecuteSqlTran returned without throwing; there is no
            // false path.
            return true;
        }

        /// <summary>
        /// 删除单条数据
        /// </summary>
        /// <returns></returns>
        public bool Delete(string UniqueId)
        {
            // A null or empty id is rejected before any database call.
            if (string.IsNullOrEmpty(UniqueId))
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            // The row is not removed; DeletionStateCode is set to 2 on the row whose UniqueId
            // matches, so GetList still returns it unless strWhere filters on that column.
            strSql.Append("Update AccountEntries set DeletionStateCode=2 where UniqueId=@UniqueId");
            SqlParameter[] parameters = {
					new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)
                                        };
            // The id arrives as a string and is bound to a UniqueIdentifier parameter, so it must
            // be GUID text for the command to run.
            parameters[0].Value = UniqueId;

            int count = sqlHelper.ExecuteSql(strSql.ToString(), parameters);
            // No matching row gives false; a row already at 2 still counts as matched, so
            // repeating the call returns true again.
            if (count <= 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="FeeTruckIds"></param>
        /// <returns></returns>
        public bool BatchDelete(string FeeTruckIds)
        {
            // Takes a comma-separated list of FeeTruckId values and deletes every entry carrying
            // one of them outright, unlike Delete, which only marks a row.
            if (string.IsNullOrEmpty(FeeTruckIds)) return false;
            List<string> names = new List<string>();
            List<SqlParameter> parameters = new List<SqlParameter>();
            foreach (string item in FeeTruckIds.Split(','))
            {
                Guid feeTruckId;
                // Each item is trimmed of spaces and then of single quotes, so both bare and
                // quoted GUID text are accepted; items that still fail to parse are skipped
                // silently.
                if (!Guid.TryParse(item.Trim().Trim('\''), out feeTruckId)) continue;
                // Names are numbered by how many parameters were already added, not by item
                // position: for three items whose middle one is not a GUID, the clause becomes in
                // (@FeeTruckId0,@FeeTruckId1).
                string name = "@FeeTruckId" + parameters.Count.ToString();
                names.Add(name);
                parameters.Add(new SqlParameter(name, SqlDbType.UniqueIdentifier) { Value = feeTruckId });
            }
            // If no item parsed, nothing is sent and false is returned, so the statement never
            // carries an empty IN list.
            if (parameters.Count == 0) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("Delete AccountEntries where FeeTruckId in ({0})", string.Join(",", names));
            int count = sqlHelper.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // False also when ids parsed but no rows carried them.
            if (count <= 0)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(AccountEntries accountEntries)
        {
            // Rewrites the editable columns of the row whose UniqueId matches; EntryId, the
            // Created columns, DeletionStateCode and CreateType keep their stored values, while
            // CheckById, CheckByName and CheckOn, which Create never writes, are set here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update AccountEntries Set ");
            strSql.Append("DebitAccount=@DebitAccount,");
            strSql.Append("CreditAccount=@CreditAccount,");
            strSql.Append("AccountTitles=@AccountTitles,");
            strSql.Append("BorrowingType=@BorrowingType,");
            strSql.Append("Amount=@Amount,");
            strSql.Append("AccountEntriesStatus=@AccountEntriesStatus,");
            strSql.Append("Remark=@Remark,");
            strSql.Append("SettlementWay=@SettlementWay,");
            strSql.Append("BalanceNo=@BalanceNo,");
            strSql.Append("BusinessNo=@BusinessNo,");
            strSql.Append("CashierById=@CashierById,");
            strSql.Append("CashierByName=@CashierByName,");
            strSql.Append("CheckById=@CheckById,");
            strSql.Append("CheckByName=@CheckByName,");
            strSql.Append("CheckOn=@CheckOn,");
            strSql.Append("ModifiedById=@ModifiedById ,");
            strSql.Append("ModifiedByName=@ModifiedByName,");
            strSql.Append("ModifiedOn=@ModifiedOn,");
            strSql.Append("FeeTruckId=@FeeTruckId ");
            strSql.Append(" Where UniqueId=@UniqueId");
            // Order must match the index assignments below; UniqueId comes last because it only
            // feeds the WHERE clause.
            SqlParameter[] parameters = {
					new SqlParameter("@DebitAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@CreditAccount", SqlDbType.UniqueIdentifier),
					new SqlParameter("@AccountTitles", SqlDbType.VarChar,40),
					new SqlParameter("@BorrowingType", SqlDbType.TinyInt),
					new SqlParameter("@Amount", SqlDbType.Decimal),
					new SqlParameter("@AccountEntriesStatus", SqlDbType.TinyInt),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200),
					new SqlParameter("@SettlementWay", SqlDbType.TinyInt),
					new SqlParameter("@BalanceNo", SqlDbType.VarChar,40),
					new SqlParameter("@BusinessNo", SqlDbType.VarChar,40),
					new SqlParameter("@CashierById", SqlDbType.BigInt),
					new SqlParameter("@CashierByName", SqlDbType.VarChar,40),
					new SqlParameter("@CheckById", SqlDbType.BigInt),
					new SqlParameter("@CheckByName", SqlDbType.VarChar,40),
					new SqlParameter("@CheckOn", SqlDbType.DateTime),
					new SqlParameter("@ModifiedById", SqlDbType.BigInt),
					new SqlParameter("@ModifiedByName", SqlDbType.VarChar,50),
					new SqlParameter("@ModifiedOn", SqlDbType.DateTime),
					new SqlParameter("@FeeTruckId",SqlDbType.UniqueIdentifier),
					new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)
                                          };
            parameters[0].Value = accountEntries.DebitAccount;
            parameters[1].Value = accountEntries.CreditAccount;
            parameters[2].Value = accountEntries.AccountTitles;
            parameters[3].Value = accountEntries.BorrowingType;
            parameters[4].Value = accountEntries.Amount;
            parameters[5].Value = accountEntries.AccountEntriesStatus;
            parameters[6].Value = accountEntries.Remark;
            parameters[7].Value = accountEntries.SettlementWay;
            parameters[8].Value = accountEntries.BalanceNo;
            parameters[9].Value = accountEntries.BusinessNo;
            parameters[10].Value = accountEntries.CashierById;
            parameters[11].Value = accountEntries.CashierByName;
            parameters[12].Value = accountEntries.CheckById;
            parameters[13].Value = accountEntries.CheckByName;
            parameters[14].Value = accountEntries.CheckOn;
            parameters[15].Value = accountEntries.ModifiedById;
            parameters[16].Value = accountEntries.ModifiedByName;
            parameters[17].Value = accountEntries.ModifiedOn;
            parameters[18].Value = accountEntries.FeeTruckId;
            parameters[19].Value = accountEntries.UniqueId;
            int count = sqlHelper.ExecuteSql(strSql.ToString(), parameters);
            // False when no row has that UniqueId.
            if (count <= 0)
            {
                return false;
            }
            return true;
        }

		/// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Returns one table of AccountEntries columns, including rows whose DeletionStateCode
            // marks them deleted unless strWhere excludes them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of zero or less leaves the row count unlimited; a positive value becomes a TOP
            // clause, so 10 gives select top 10.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" EntryId,UniqueId,DebitAccount,CreditAccount,AccountTitles,BorrowingType,Amount,AccountEntriesStatus,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,SettlementWay,BalanceNo,BusinessNo,CheckById,CheckByName,CheckOn,CashierById,CashierByName,FeeTruckId,DeletionStateCode,CreateType ");
            strSql.Append(" FROM AccountEntries ");
            // strWhere and filedOrder are appended as SQL text without their WHERE or ORDER BY
            // keyword; neither may be null because Trim is called on them, and any @ names they
            // use must be supplied in parameters.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string language, SqlParameter[] parameters)
        {
            // Rows are numbered from 1 by CreatedOn descending and the page bounds are inclusive:
            // PageSize 20 with PageIndex 3 gives startIndex 41 and endIndex 60. A PageIndex of 0
            // or less gives a range ending at or below 0, so the page is empty.
            int startIndex = ((PageIndex - 1) * PageSize) + 1;

            int endIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by a.CreatedOn desc) as rownum,");
            // The language value is spliced into two column names: with En the title comes from
            // d.TitleEn and the status name from f.EnName, so it must match an existing column
            // name part exactly.
            strSql.AppendFormat(@" a.EntryId,a.UniqueId,a.DebitAccount,b.AccountName as DebitAccountName,a.CreditAccount,c.AccountName as CreditAccountName,d.{0} as Title,a.BorrowingType,a.Amount,a.AccountEntriesStatus,f.{1} as StatusName,a.Remark,
                             a.CreatedById,a.CreatedByName,a.CreatedOn,a.ModifiedById,a.ModifiedByName,a.ModifiedOn,a.SettlementWay,e.CnName as SettlementWayName,a.BalanceNo,a.BusinessNo,a.CheckById,a.CheckByName,a.CheckOn,a.CashierById,a.CashierByName,a.FeeTruckId,a.CreateType from [dbo].[AccountEntries] a
                             LEFT OUTER JOIN [dbo].[BalanceAccounts] b ON a.DebitAccount=b.AccountId LEFT OUTER JOIN [dbo].[BalanceAccounts] c ON a.CreditAccount=c.AccountId LEFT OUTER JOIN [dbo].[AccountTitles] d ON a.AccountTitles=d.AccountCode 
                             LEFT OUTER JOIN [DIC].[FinanceSettlementWays] e ON a.SettlementWay=e.ID LEFT OUTER JOIN [DIC].[FinanceAccountEntriesStatus] f ON a.AccountEntriesStatus=f.ID", string.Format("Title{0}", language), string.Format("{0}Name", language));
            // The filter sits inside the subquery, where the joined aliases a to f are in scope.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(") a" + "  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString());
            // A second statement in the same batch returns the number of matching rows, so the
            // DataSet holds the page in its first table and the total in its second.
            strSql.Append(";Select Count(1) as [RowCount] From AccountEntries");
            // This count reads AccountEntries alone, without the joins or the alias a, so the same
            // strWhere must also be valid there.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return sqlHelper.Query(strSql.ToString(),parameters);
        }
    }
}
