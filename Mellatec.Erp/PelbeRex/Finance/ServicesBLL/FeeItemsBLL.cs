/*
 * Loads fee item records through a shared data-access object and turns each returned row into a
 * FeeItems model. The two GetModel lookups build a parameterized filter on UniqueId or FeeId and
 * request at most one row through GetModelList, which fetches a DataSet via GetList and hands its
 * first table to DataTableToList. Conversion is column by column, so each selected row must expose
 * every column that DataTableToList reads.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Utilities.Helpers;
using PelbeRex.Finance.Data;
using Mellatec.Api.Domain;

namespace PelbeRex.Finance.ServicesBLL
{
    public class FeeItemsBLL
    {
        /// <summary>
        /// One static instance serves every call in this class, so no per-call state is kept here.
        /// </summary>
        private static readonly FeeItemsDAL dal = new FeeItemsDAL();

        #region  BasicMethod  

        public static FeeItems GetModel(string UniqueId)
        {
            string strWhere = "UniqueId=@UniqueId";
            SqlParameter[] parameters = { new SqlParameter("@UniqueId",SqlDbType.UniqueIdentifier) };
            // The string key is converted to a Guid before binding, because the parameter is typed
            // as UniqueIdentifier rather than text.
            parameters[0].Value = DataTypeHelper.GetGuid(UniqueId);

            // Asking for one row and taking FirstOrDefault means a missing record yields null
            // instead of an exception.
            return GetModelList(1, strWhere, "", parameters).FirstOrDefault();
        }

     public static FeeItems GetModel(int FeeId)
        {
            string strWhere = "FeeId=@FeeId";
            SqlParameter[] parameters = { new SqlParameter("@FeeId",SqlDbType.Int) };
            parameters[0].Value = FeeId;

            // Same pattern as the UniqueId lookup: at most one row, and null when no FeeId
            // matches.
            return GetModelList(1, strWhere, "", parameters).FirstOrDefault();
        }
        #endregion  BasicMethod 

        #region  ExtensionMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int Top, string strWhere, string filedOrder, params SqlParameter[] parameters)
        {
            // Forwards unchanged to the data layer; any @name used in strWhere needs a matching
            // entry in parameters.
            return dal.GetList(Top, strWhere, filedOrder, parameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static IList<FeeItems> GetModelList(int Top, string strWhere, string filedOrder, params SqlParameter[] parameters)
        {
            DataSet ds = GetList(Top, strWhere, filedOrder, parameters);
            // Only the first table of the DataSet is mapped, so any extra result tables are
            // ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable转成集合
        /// </summary>
        /// <param name="dt">数据表</param>
        public static IList<FeeItems> DataTableToList(DataTable dt)
        {
            IList<FeeItems> modelList = new List<FeeItems>();
            // An empty table skips the loop and returns an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                FeeItems model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new FeeItems();
                    // A field is copied only when its cell prints as non-empty text; DBNull prints
                    // as an empty string, so a database NULL leaves the model's default value.
                    // Reading a column that is absent from the table throws ArgumentException.
                    if (dt.Rows[n]["FeeId"] != null && dt.Rows[n]["FeeId"].ToString() != "")
                    {
                        model.FeeId = DataTypeHelper.GetInt(dt.Rows[n]["FeeId"].ToString());
                    }
                    if (dt.Rows[n]["FeeCode"] != null && dt.Rows[n]["FeeCode"].ToString() != "")
                    {
                        model.FeeCode = dt.Rows[n]["FeeCode"].ToString();
                    }
                    if (dt.Rows[n]["FeeCnName"] != null && dt.Rows[n]["FeeCnName"].ToString() != "")
                    {
                        model.FeeCnName = dt.Rows[n]["FeeCnName"].ToString();
                    }
                    if (dt.Rows[n]["FeeEnName"] != null && dt.Rows[n]["FeeEnName"].ToString() != "")
                    {
                        model.FeeEnName = dt.Rows[n]["FeeEnName"].ToString();
                    }
                    if (dt.Rows[n]["FeeType"] != null && dt.Rows[n]["FeeType"].ToString() != "")
                    {
                        model.FeeType = dt.Rows[n]["FeeType"].ToString();
                    }
                    if (dt.Rows[n]["DataIndex"] != null && dt.Rows[n]["DataIndex"].ToString() != "")
                    {
                        model.DataIndex = DataTypeHelper.GetInt(dt.Rows[n]["DataIndex"].ToString());
                    }
                    if (dt.Rows[n]["IsValid"] != null && dt.Rows[n]["IsValid"].ToString() != "")
                    {
                        model.IsValid = DataTypeHelper.GetBool(dt.Rows[n]["IsValid"].ToString());
                    }
                    if (dt.Rows[n]["Remark"] != null && dt.Rows[n]["Remark"].ToString() != "")
                    {
                        model.Remark = dt.Rows[n]["Remark"].ToString();
                    }
                    if (dt.Rows[n]["CreatedById"] != null && dt.Rows[n]["CreatedById"].ToString() != "")
                    {
                        // long.Parse throws on text that is not a valid long, so a malformed
                        // CreatedById stops the whole conversion.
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
                        // Same long.Parse rule as CreatedById: a non-numeric ModifiedById throws
                        // and no list is returned.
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
                        // The Guid is rebuilt from the cell's text, the same conversion GetModel
                        // applies to its UniqueId argument.
                        model.UniqueId = DataTypeHelper.GetGuid(dt.Rows[n]["UniqueId"].ToString());
                    }
                    if (dt.Rows[n]["DeletionStateCode"] != null && dt.Rows[n]["DeletionStateCode"].ToString() != "")
                    {
                        model.DeletionStateCode = DataTypeHelper.GetInt(dt.Rows[n]["DeletionStateCode"].ToString());
                    }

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
            // Passes Top as 0, no ordering and a null parameter array, so strWhere has no bound
            // values and cannot refer to any @name.
            return GetList(0, strWhere, "", null);
        }
        #endregion  ExtensionMethod
    }
}
