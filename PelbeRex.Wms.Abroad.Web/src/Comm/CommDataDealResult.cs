/*
 * Builds a pipe-delimited search condition fragment from a name and a value, adding a trailing
 * comma for dropdown values.
 */
using System.Data.OleDb;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Response.Admin;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.Comm
{
    public static class CommDataDealResult
    {
        /// <summary>
        /// An empty value, or a ClassID other than 0 or 1, yields an empty string. For example,
        /// name Status and value 2 give |Status||2|; with ClassID 0 and |Status||2,|; with ClassID
        /// 1.
        /// </summary>
        public static string SearchSplicingForSting(string StoredName, string StoredValue, int ClassID)
        {
            string CondiString = string.Empty;
            if (!string.IsNullOrEmpty(StoredValue))
            {
                switch (ClassID)
                {
                    case 0://搜索框查询条件拼接
                        CondiString = "|" + StoredName + "||" + StoredValue + "|;";
                        break;
                    case 1://下拉框
                        CondiString = "|" + StoredName + "||" + StoredValue + ",|;";
                        break;
                    default:
                        break;
                }
            }
            return CondiString;
        }
    }
}
