/*
 * Business-layer wrapper for account entry records over one shared AccountEntriesDAL. Writes go
 * straight to the DAL and come back as a bool. Reads fetch a DataSet through GetList and pass its
 * first table to DataTableToList, which copies each row into an AccountEntries model. Lookup by
 * UniqueId reuses the top-N query with a parameterised filter. The paged query expects a second
 * result table holding the total row count, and the page count is worked out from it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Finance.Data;
using PelbeRex.Finance.Core;
using System.Transactions;

namespace PelbeRex.Finance.ServicesBLL
{
	/// <summary>
	/// 账户流水表
	/// </summary>
	public class AccountEntriesBLL
	{
		/// <summary>
		/// One DAL instance, created when the class is first used and shared by every static
		/// method; the class holds no other state.
		/// </summary>
		private readonly static AccountEntriesDAL dal = new AccountEntriesDAL();
				
		#region  基础方法

		/// <summary>
		/// 添加一条新的记录
		/// </summary>
        public static bool Create( AccountEntries accountEntries) 
        {
            //添加账户信息
            if (dal.Create(accountEntries) <= 0)
            {
                return false;
            }
            return true;
        }

		/// <summary>
		/// 添加一批数据
		/// </summary>
        public static bool BatchCreate(List<AccountEntries> list)
        {
            // The list goes to the DAL unchanged, with no null or empty check here, unlike
            // BatchDelete.
            return dal.BatchCreate(list);
        }

		/// <summary>
		/// 删除一条记录
		/// </summary>
        public static bool Delete(string UniqueId)
        {
            // Null or empty ids are rejected before any database call; other strings go to the DAL
            // as they are, without being parsed as a Guid.
            if (string.IsNullOrEmpty(UniqueId)) return false;
			return dal.Delete( UniqueId);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool BatchDelete(List<Guid> FeeTruckIds)
        {
            // An empty list returns false without touching the database; a null list throws on
            // Count.
            if (FeeTruckIds.Count <= 0) return false;

            // Builds a comma-separated list of quoted Guid strings for the DAL; for two ids a and
            // b the loop gives 'a','b', and the trailing comma is removed below.
            string Ids = string.Empty;
            foreach (Guid FeeTruckId in FeeTruckIds)
            {
                Ids += string.Format("'{0}',", FeeTruckId.ToString());
            }
            if (Ids.Length > 0)
            {
                // Drops the final comma added by the loop; the list is non-empty at this point, so
                // the length check always passes.
                Ids = Ids.Substring(0, Ids.Length - 1);
            }
            return dal.BatchDelete(Ids);
        }

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public static bool Update(AccountEntries accountEntries)
        {
            // A null entity returns false instead of reaching the DAL.
            if (accountEntries == null) return false;
            return dal.Update(accountEntries);
        }

		/// <summary>
		/// 根据主键UniqueId得到一个对象实体
		/// </summary>
		public static AccountEntries GetModel(string UniqueId)
		{
			// The filter is parameterised. Guid.Parse below throws on a null or malformed id, so
			// bad input surfaces as an exception rather than a null result.
			var strWhere = "UniqueId=@UniqueId";
			SqlParameter[] parameters ={
			        new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)        };
			parameters[0].Value = Guid.Parse(UniqueId);

            // Asks for at most one row with no ordering, and FirstOrDefault gives null when
            // nothing matches.
            return GetModelList(1, strWhere, "", parameters).FirstOrDefault();
		}
       
        #endregion  基础方法

		#region  拓展方法

		/// <summary>
		/// 获得数据列表
		/// </summary>
		private static DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
		{
			// Thin pass-through; callers in this class read the rows from the first table of the
			// returned DataSet.
			return dal.GetList(Top, strWhere, filedOrder,  parameters);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		private static IList<AccountEntries> GetModelList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
		{
            // Only the first table of the DataSet is converted; any further tables are ignored.
            return DataTableToList(GetList(Top, strWhere, filedOrder, parameters).Tables[0]);
		}

		/// <summary>
		/// 高效转换实体
		/// </summary>
		private static IList<AccountEntries> DataTableToList(DataTable dt)
		{
			// Copies each row into a new model column by column. A database NULL arrives as
			// DBNull, whose ToString is empty, so the empty-string checks leave that property at
			// its default. Every column read below must exist in the table, or the row indexer
			// throws.
			IList<AccountEntries> modelList = new List<AccountEntries>();
			int count = dt.Rows.Count;
			if (count > 0)
			{
				for(int i = 0; i < count; i++)
				{
					AccountEntries model = new AccountEntries();
                     if (dt.Rows[i]["EntryId"] != null && dt.Rows[i]["EntryId"].ToString() != "")
                    {
                    	model.EntryId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["EntryId"].ToString());
                    }
                    if (dt.Rows[i]["DebitAccount"] != null && dt.Rows[i]["DebitAccount"].ToString() != "")
                    {
                    	model.DebitAccount = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["DebitAccount"].ToString());
                    }
                    if (dt.Rows[i]["CreditAccount"] != null && dt.Rows[i]["CreditAccount"].ToString() != "")
                    {
                    	model.CreditAccount = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["CreditAccount"].ToString());
                    }
                    if (dt.Rows[i]["AccountTitles"] != null && dt.Rows[i]["AccountTitles"].ToString() != "")
                    {
                    	model.AccountTitles = dt.Rows[i]["AccountTitles"].ToString();
                    }
                    if (dt.Rows[i]["BorrowingType"] != null && dt.Rows[i]["BorrowingType"].ToString() != "")
                    {
                    	model.BorrowingType = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dt.Rows[i]["BorrowingType"].ToString());
                    }
                    if (dt.Rows[i]["Amount"] != null && dt.Rows[i]["Amount"].ToString() != "")
                    {
                    	model.Amount = Mellatec.Utilities.Helpers.DataTypeHelper.GetDecimal(dt.Rows[i]["Amount"].ToString());
                    }
                    if (dt.Rows[i]["AccountEntriesStatus"] != null && dt.Rows[i]["AccountEntriesStatus"].ToString() != "")
                    {
                    	model.AccountEntriesStatus = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dt.Rows[i]["AccountEntriesStatus"].ToString());
                    }
                    if (dt.Rows[i]["Remark"] != null && dt.Rows[i]["Remark"].ToString() != "")
                    {
                    	model.Remark = dt.Rows[i]["Remark"].ToString();
                    }
                    if (dt.Rows[i]["CreatedById"] != null && dt.Rows[i]["CreatedById"].ToString() != "")
                    {
                    	// User ids are read with long.Parse, so a value that is not a valid 64-bit
                    	// integer throws a FormatException or OverflowException instead of being
                    	// skipped.
                    	model.CreatedById = long.Parse(dt.Rows[i]["CreatedById"].ToString());
                    }
                    if (dt.Rows[i]["CreatedByName"] != null && dt.Rows[i]["CreatedByName"].ToString() != "")
                    {
                    	model.CreatedByName = dt.Rows[i]["CreatedByName"].ToString();
                    }
                    if (dt.Rows[i]["CreatedOn"] != null && dt.Rows[i]["CreatedOn"].ToString() != "")
                    {
                    	model.CreatedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dt.Rows[i]["CreatedOn"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedById"] != null && dt.Rows[i]["ModifiedById"].ToString() != "")
                    {
                    	model.ModifiedById = long.Parse(dt.Rows[i]["ModifiedById"].ToString());
                    }
                    if (dt.Rows[i]["ModifiedByName"] != null && dt.Rows[i]["ModifiedByName"].ToString() != "")
                    {
                    	model.ModifiedByName = dt.Rows[i]["ModifiedByName"].ToString();
                    }
                    if (dt.Rows[i]["ModifiedOn"] != null && dt.Rows[i]["ModifiedOn"].ToString() != "")
                    {
                    	model.ModifiedOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dt.Rows[i]["ModifiedOn"].ToString());
                    }
                    if (dt.Rows[i]["DeletionStateCode"] != null && dt.Rows[i]["DeletionStateCode"].ToString() != "")
                    {
                    	model.DeletionStateCode = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dt.Rows[i]["DeletionStateCode"].ToString());
                    }
                    if (dt.Rows[i]["SettlementWay"] != null && dt.Rows[i]["SettlementWay"].ToString() != "")
                    {
                    	model.SettlementWay = Mellatec.Utilities.Helpers.DataTypeHelper.GetInt(dt.Rows[i]["SettlementWay"].ToString());
                    }
                    if (dt.Rows[i]["BalanceNo"] != null && dt.Rows[i]["BalanceNo"].ToString() != "")
                    {
                    	model.BalanceNo = dt.Rows[i]["BalanceNo"].ToString();
                    }
                    if (dt.Rows[i]["BalanceNo"] != null && dt.Rows[i]["BalanceNo"].ToString() != "")
                    {
                    	model.BalanceNo = dt.Rows[i]["BalanceNo"].ToString();
                    }
                    if (dt.Rows[i]["BusinessNo"] != null && dt.Rows[i]["BusinessNo"].ToString() != "")
                    {
                    	model.BusinessNo = dt.Rows[i]["BusinessNo"].ToString();
                    }
                    if (dt.Rows[i]["CheckById"] != null && dt.Rows[i]["CheckById"].ToString() != "")
                    {
                    	model.CheckById = long.Parse(dt.Rows[i]["CheckById"].ToString());
                    }
                    if (dt.Rows[i]["CheckByName"] != null && dt.Rows[i]["CheckByName"].ToString() != "")
                    {
                    	model.CheckByName = dt.Rows[i]["CheckByName"].ToString();
                    }
                    if (dt.Rows[i]["CheckOn"] != null && dt.Rows[i]["CheckOn"].ToString() != "")
                    {
                    	model.CheckOn = Mellatec.Utilities.Helpers.DataTypeHelper.GetDateTime(dt.Rows[i]["CheckOn"].ToString());
                    }
                    if (dt.Rows[i]["CashierById"] != null && dt.Rows[i]["CashierById"].ToString() != "")
                    {
                    	model.CashierById = long.Parse(dt.Rows[i]["CashierById"].ToString());
                    }
                    if (dt.Rows[i]["CashierByName"] != null && dt.Rows[i]["CashierByName"].ToString() != "")
                    {
                    	model.CashierByName = dt.Rows[i]["CashierByName"].ToString();
                    }
                    if (dt.Rows[i]["UniqueId"] != null && dt.Rows[i]["UniqueId"].ToString() != "")
                    {
                    	model.UniqueId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["UniqueId"].ToString());
                    }
                    if (dt.Rows[i]["FeeTruckId"] != null && dt.Rows[i]["FeeTruckId"].ToString() != "")
                    {
                    	model.FeeTruckId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["FeeTruckId"].ToString());
                    }
					
					// Every row yields a model, even one whose columns were all empty; an empty
					// table yields an empty list, never null.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere)
		{
			// Passes 0 as Top, an empty order and no parameters, so any values in the filter must
			// already be written into strWhere as text.
			return GetList(0, strWhere, "", null);
		}

		#endregion  拓展方法

		#region 分页存储过程

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string language, SqlParameter[] parameters)
		{
			// Paged query: the page size, page index, filter, language and parameters all go to
			// the DAL unchanged.
			return dal.GetList(PageSize, PageIndex, strWhere, language, parameters);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static IList<AccountEntries> GetModelList(int PageSize, int PageIndex, string strWhere, SqlParameter[] parameters, out int RowCount, out int PageCount,string langeage)
		{
			DataSet ds = GetList(PageSize, PageIndex, strWhere, langeage, parameters);
            // Reads the total from the single row of the second result table; the cast unboxes, so
            // the column must come back as a 32-bit int or it throws.
            RowCount = (int)ds.Tables[1].Rows[0]["RowCount"];
            // Rounds up, e.g. 45 rows with a page size of 20 give 2.25, so 3 pages.
            PageCount = (int)Math.Ceiling(RowCount / (double)PageSize);
            // Only the current page's rows, in the first table, become models.
            return DataTableToList(ds.Tables[0]);
		}
		#endregion
	}
}
