/*
 * Maps fee items and borrowing types to account codes by reading FeeAccountRelation rows through a
 * shared DAL instance. Single lookups build a parameterised filter, fetch the DataSet and turn its
 * first table into entities with DataTableToList. Paged lookups also read a row count from the
 * second table to work out the page count. GetAccountTitle asks the DAL directly for one account
 * code.
 */
using PelbeRex.Finance.Core;
using PelbeRex.Finance.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using System.Linq;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// FeeAccountRelation 数据表FeeAccountRelation的实体类
    /// </summary>
    public class FeeAccountRelationBLL
    {
        #region 初始化DAL对象
        private static readonly FeeAccountRelationDAL dal = new FeeAccountRelationDAL();
        #endregion

        #region 其他方法
        public static FeeAccountRelation GetModel(String UniqueId)
        {            
            #region 组合SQL查询语句
            // The filter text refers only to the parameter, so the id value never enters the SQL
            // string.
            string strWhere = "UniqueId=@UniqueId";
            #endregion

            #region 设置参数值
            SqlParameter[] parameters = new SqlParameter[] { 
						new SqlParameter("@UniqueId", SqlDbType.UniqueIdentifier)
					};
            // DataTypeHelper turns the string id into a Guid before it is bound as a
            // uniqueidentifier.
            parameters[0].Value = DataTypeHelper.GetGuid(UniqueId);
            #endregion

            // Asking for the top 1 row gives at most one entity, and FirstOrDefault returns null
            // when no row matches.
            return GetModelList(1, strWhere, "", parameters).FirstOrDefault();
        }

        private static DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {

            return dal.GetList(Top, strWhere, filedOrder, parameters);
        }

        private static IList<FeeAccountRelation> GetModelList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            DataSet ds = GetList(Top, strWhere, filedOrder, parameters);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Copies each row into a new entity column by column; an empty table gives an empty list
        /// rather than null.
        /// </summary>
        private static IList<FeeAccountRelation> DataTableToList(DataTable dt)
        {
            IList<FeeAccountRelation> modelList = new List<FeeAccountRelation>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                FeeAccountRelation model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new FeeAccountRelation();

                    // A database NULL comes back as DBNull, whose ToString is empty, so NULL
                    // columns leave the entity's defaults in place. Every listed column must exist
                    // in the table, or the indexer throws.
                    if (dt.Rows[n]["ID"] != null && dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = DataTypeHelper.GetGuid(dt.Rows[n]["ID"].ToString());
                    }
                    if (dt.Rows[n]["FeeItemId"] != null && dt.Rows[n]["FeeItemId"].ToString() != "")
                    {
                        model.FeeItemId = DataTypeHelper.GetInt(dt.Rows[n]["FeeItemId"].ToString());
                    }
                    if (dt.Rows[n]["AccountCode"] != null && dt.Rows[n]["AccountCode"].ToString() != "")
                    {
                        model.AccountCode = dt.Rows[n]["AccountCode"].ToString();
                    }
                    if (dt.Rows[n]["BorrowingType"] != null && dt.Rows[n]["BorrowingType"].ToString() != "")
                    {
                        model.BorrowingType = DataTypeHelper.GetInt(dt.Rows[n]["BorrowingType"].ToString());
                    }                   
                    if (dt.Rows[n]["CreatedById"] != null && dt.Rows[n]["CreatedById"].ToString() != "")
                    {
                        // Creator and modifier ids go through long.Parse, which throws on a
                        // non-numeric value.
                        model.CreatedById = long.Parse(dt.Rows[n]["CreatedById"].ToString());
                    }
                    if (dt.Rows[n]["CreatedByName"] != null && dt.Rows[n]["CreatedByName"].ToString() != "")
                    {
                        model.CreatedByName = dt.Rows[n]["CreatedByName"].ToString();
                    }
                    if (dt.Rows[n]["CreatedOn"] != null && dt.Rows[n]["CreatedOn"].ToString() != "")
                    {
                        model.CreatedOn = DataTypeHelper.GetDateTime(dt.Rows[n]["CreatedOn"].ToString());
                    }
                    if (dt.Rows[n]["ModifiedById"] != null && dt.Rows[n]["ModifiedById"].ToString() != "")
                    {
                        model.ModifiedById = long.Parse(dt.Rows[n]["ModifiedById"].ToString());
                    }
                    if (dt.Rows[n]["ModifiedByName"] != null && dt.Rows[n]["ModifiedByName"].ToString() != "")
                    {
                        model.ModifiedByName = dt.Rows[n]["ModifiedByName"].ToString();
                    }
                    if (dt.Rows[n]["ModifiedOn"] != null && dt.Rows[n]["ModifiedOn"].ToString() != "")
                    {
                        model.ModifiedOn = DataTypeHelper.GetDateTime(dt.Rows[n]["ModifiedOn"].ToString());
                    }
                    if (dt.Rows[n]["UniqueId"] != null && dt.Rows[n]["UniqueId"].ToString() != "")
                    {
                        model.UniqueId = DataTypeHelper.GetGuid(dt.Rows[n]["UniqueId"].ToString());
                    }
                    if (dt.Rows[n]["DeletionStateCode"] != null && dt.Rows[n]["DeletionStateCode"].ToString() != "")
                    {
                        model.DeletionStateCode = DataTypeHelper.GetByte(dt.Rows[n]["DeletionStateCode"].ToString());
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// The overloads named GetList differ only in paging, ordering and whether SqlParameters go
        /// with the filter.
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Passes Top 0, no ordering and no parameters, so strWhere must be complete SQL text
            // on its own.
            return GetList(0, strWhere, "", null);
        }

        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
        {

            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
        }

        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {

            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder);
        }


        /// <summary>
        /// The DAL's paged DataSet must carry the rows in table 0 and a single RowCount row in
        /// table 1.
        /// </summary>
        public static IList<FeeAccountRelation> GetModelList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters, out int RowCount, out int PageCount)
        {
            DataSet ds = GetList(PageSize, PageIndex, strWhere, filedOrder, parameters);
            // The cast needs RowCount to arrive as an int; a bigint count would throw an
            // InvalidCastException here.
            RowCount = (int)ds.Tables[1].Rows[0]["RowCount"];
            // The page count rounds up, so 45 rows with a page size of 20 give 3 pages.
            PageCount = (int)Math.Ceiling(RowCount / (double)PageSize);
            return DataTableToList(ds.Tables[0]);
        }

        public static string GetAccountTitle(int FeeItemId,int BorrowingType)
        {
            // The DAL returns an object, and a null result becomes an empty string, so callers
            // always get a non-null string.
            var accountCode = dal.GetAccountTitle(FeeItemId, BorrowingType);
            if (accountCode != null) 
            {
                return accountCode.ToString();
            }
            return string.Empty;
        }
        #endregion
    }
}
