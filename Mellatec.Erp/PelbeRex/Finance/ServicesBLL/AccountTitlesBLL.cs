/*
 * Read-only business layer for account title records over one shared AccountTitlesDAL. Lookup by
 * UniqueId runs a parameterised one-row query, and DataTableToList turns the DAL's DataSet into
 * AccountTitles models. A raw DataSet query by filter text is public. The paged path has the same
 * shape as the top-N path, taking the total from a second result table and deriving the page
 * count, but it is private to the class.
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
	/// 账户科目表记
	/// </summary>
	public class AccountTitlesBLL
	{
		/// <summary>
		/// Single DAL object shared by all static members.
		/// </summary>
		private readonly static AccountTitlesDAL dal = new AccountTitlesDAL();

		#region  基础方法

		/// <summary>
		/// 根据主键UniqueId得到一个对象实体
		/// </summary>
		public static AccountTitles GetModel(string UniqueId)
		{
			var strWhere = "UniqueId=@UniqueId";
			SqlParameter[] parameters ={
			        new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)        };
			// The string is parsed to a Guid here; a malformed id matches no row.
			parameters[0].Value = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(UniqueId);

            // At most one row with no ordering is requested, and FirstOrDefault returns null when
            // the query yields none.
            return GetModelList(1, strWhere, "", parameters).FirstOrDefault();
		}

		#endregion  基础方法

		#region  拓展方法

		/// <summary>
		/// 获得数据列表
		/// </summary>
		private static DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
		{
			return dal.GetList(Top, strWhere, filedOrder,  parameters);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		private static IList<AccountTitles> GetModelList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
		{
            // Only the first table of the returned DataSet is converted.
            return DataTableToList(GetList(Top, strWhere, filedOrder, parameters).Tables[0]);
        }
    

		/// <summary>
		/// 高效转换实体
		/// </summary>
		private static IList<AccountTitles> DataTableToList(DataTable dt)
		{
			// Maps each row to a model. NULL columns read as DBNull, whose ToString is empty, so
			// those properties keep their defaults; a column missing from the table makes the
			// indexer throw.
			IList<AccountTitles> modelList = new List<AccountTitles>();
			int count = dt.Rows.Count;
			if (count > 0)
			{
				for(int i = 0; i < count; i++)
				{
					AccountTitles model = new AccountTitles();
					if (dt.Rows[i]["AccountCode"] != null && dt.Rows[i]["AccountCode"].ToString() != "")
					{
						model.AccountCode = dt.Rows[i]["AccountCode"].ToString();
					}
					if (dt.Rows[i]["Title"] != null && dt.Rows[i]["Title"].ToString() != "")
					{
						model.Title = dt.Rows[i]["Title"].ToString();
					}
					if (dt.Rows[i]["Description"] != null && dt.Rows[i]["Description"].ToString() != "")
					{
						model.Description = dt.Rows[i]["Description"].ToString();
					}
					if (dt.Rows[i]["TitleCn"] != null && dt.Rows[i]["TitleCn"].ToString() != "")
					{
						model.TitleCn = dt.Rows[i]["TitleCn"].ToString();
					}
					if (dt.Rows[i]["DescriptionCn"] != null && dt.Rows[i]["DescriptionCn"].ToString() != "")
					{
						model.DescriptionCn = dt.Rows[i]["DescriptionCn"].ToString();
					}
					if (dt.Rows[i]["TitleEn"] != null && dt.Rows[i]["TitleEn"].ToString() != "")
					{
						model.TitleEn = dt.Rows[i]["TitleEn"].ToString();
					}
					if (dt.Rows[i]["DescriptionEn"] != null && dt.Rows[i]["DescriptionEn"].ToString() != "")
					{
						model.DescriptionEn = dt.Rows[i]["DescriptionEn"].ToString();
					}
					if (dt.Rows[i]["TitleTh"] != null && dt.Rows[i]["TitleTh"].ToString() != "")
					{
						model.TitleTh = dt.Rows[i]["TitleTh"].ToString();
					}
					if (dt.Rows[i]["Remark"] != null && dt.Rows[i]["Remark"].ToString() != "")
					{
						model.Remark = dt.Rows[i]["Remark"].ToString();
					}
					// The creator id is read from a column named CreateById and stored in
					// CreatedById, so the query must return that column name; long.Parse throws on
					// a non-numeric value.
					if (dt.Rows[i]["CreateById"] != null && dt.Rows[i]["CreateById"].ToString() != "")
					{
						model.CreatedById = long.Parse(dt.Rows[i]["CreateById"].ToString());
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
					if (dt.Rows[i]["UniqueId"] != null && dt.Rows[i]["UniqueId"].ToString() != "")
					{
                        model.UniqueId = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(dt.Rows[i]["UniqueId"].ToString());
					}
					
					// Every row becomes a model; an empty table gives an empty list rather than
					// null.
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
			// Passes 0 as Top, no ordering and no parameters, so any values must already be
			// written into strWhere.
			return GetList(0, strWhere, "", null);
		}
		#endregion  拓展方法

		#region 分页存储过程

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		private static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
		{
			// The fourth argument is handed to the DAL as the ordering field.
			return dal.GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		private static IList<AccountTitles> GetModelList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters, out int RowCount, out int PageCount)
		{
			DataSet ds = GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
            // The second result table must hold one row with an int RowCount column; the cast
            // unboxes and throws if the type differs.
            RowCount = (int)ds.Tables[1].Rows[0]["RowCount"];
            // Rounds up, e.g. 41 rows at 10 per page give 4.1, so 5 pages.
            PageCount = (int)Math.Ceiling(RowCount / (double)PageSize);
            return DataTableToList(ds.Tables[0]);
		}
		#endregion
	}
}
