/*
 * Static helpers that call stored procedures on the NERP database and return raw data sets or
 * mapped objects, plus a helper that binds a radio button list. Dictionary lookups go through
 * GetBasicValue. GetDictionary then maps the first result table to BasicDto and sorts the rows by
 * Value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Response.Admin;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Abroad.Web.Comm.Dto;

namespace PelbeRex.Wms.Abroad.Web.Comm
{
    public static class ClaimUnownedPackagesDal
    {
        /// <summary>
        /// An empty list leaves the control's existing items untouched. Otherwise the items are
        /// replaced and the option with value 1 is preselected. SelectedValue is set before
        /// DataBind, so the control applies it once the items exist; if no item has value 1,
        /// binding throws.
        /// </summary>
        public static void RadioButtonListBind(RadioButtonList radioButtonList, List<ListBindData> listBindDatas)
        {
            if (listBindDatas.Count > 0)
            {
                radioButtonList.Items.Clear();
                radioButtonList.DataSource = listBindDatas;
                radioButtonList.SelectedValue = "1";
                radioButtonList.DataBind();
            }
        }

        /// <summary>
        /// tbClaimUnownedPackages
        /// 获取
        /// </summary>
        public static DataSet GetList(int pageIndex, int pageSize, string query_value, string sort)
        {
            // The page index goes to @page_number. query_value and sort are passed to the
            // procedure as given.
            SqlParameter[] paras =
                {
                    new SqlParameter("@page_size",pageSize),
                    new SqlParameter("@page_number",pageIndex),
                    new SqlParameter("@query_value",query_value),
                    new SqlParameter("@sort",sort),

                };
            DataSet ds = DB.GetDataSet(DB.DataBase.NERP, "dbo.GetClaimUnownedPackagesList", paras);
            return ds;
        }

        /// <summary>
        /// Maps the first result table of the verify procedure to a response object; exceptions
        /// from the call are rethrown to the caller.
        /// </summary>
        public static OperResultValueResponse OperActionClaimUnownedPackagesVerify(string PackageId, string query_value)
        {
            OperResultValueResponse OperResultValueResponse = new OperResultValueResponse();
            DataSet ds = new DataSet();
            try
            {
                SqlParameter[] paras = new SqlParameter[]
                {
                    new SqlParameter("@PackageId", System.Data.SqlDbType.NVarChar),
                    new SqlParameter("@query_value", System.Data.SqlDbType.NVarChar)
                };
                paras[0].Value = PackageId;
                paras[1].Value = query_value;
                ds = DB.GetDataSet(DB.DataBase.NERP, "dbo.OperActionClaimUnownedPackagesVerify", paras);
                var dt = ds.Tables[0];
                if (dt != null)
                {
                    OperResultValueResponse = dt.ToEntity<OperResultValueResponse>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return OperResultValueResponse;
        }
        public static List<BasicDto> GetDictionary(int id,string Language)
        {
            DataSet ds = GetBasicValue(id, Language);
            var dt = ds.Tables[0];
            // Rows are sorted by Value ascending, so values 3, 1, 2 come back as 1, 2, 3.
            var res = dt.ToList<BasicDto>().OrderBy(p => p.Value).ToList();
            return res;
        }
        /// <summary>
        /// GetBasicDictionaryList
        /// 获取
        /// </summary>
        public static DataSet GetBasicValue(int Type, string Language)
        {
            SqlParameter[] paras =
                {
                    new SqlParameter("@TypeId",Type),
                    new SqlParameter("@Language",Language)
               };
            DataSet ds = DB.GetDataSet(DB.DataBase.NERP, "GetBasicDictionaryList", paras);
            return ds;
        }
    }
    public class ListBindData
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public int Selected { get; set; }
    }
}
