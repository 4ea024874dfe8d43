/*
 * Reads activities of type 1 that are not deleted from the Activity table, one page at a time,
 * ordered by Sort. Each paged query is sent as one batch of two statements, so the returned
 * DataSet holds the page rows in its first table and the total number of matching rows in its
 * second. GetActivityList passes that DataSet to GetActivityListByDataSet, which turns each row
 * into an Activity and picks the title and description columns for the requested language code.
 * The second GetActivity overload chooses the language column in SQL instead, and can also filter
 * by title and dates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using System.Data;
using Mellatec.Api;
using Activity = Mellatec.Api.Domain.Activity;
namespace Mellatec.Coupons.Core
{
    /// <summary>
    /// 类名：ActivityBLL.cs
    /// 类功能描述：活动
    /// </summary>
    public class ActivityBLL
    {
        #region 扩展
        /// <summary>
        /// Page bounds are 1-based row numbers: PageIndex 3 with PageSize 10 gives rownum 21 to 30.
        /// A null IsOpen keeps both open and closed activities, in the page and in the count.
        /// </summary>
        public static DataSet GetActivityDataSet(int PageIndex, int PageSize, bool? IsOpen = null)
        {
            int minIndex = (PageIndex - 1) * PageSize + 1;
            int maxIndex = PageIndex * PageSize;

            StringBuilder strSql = new StringBuilder();

            strSql.Append("select * from (select  ROW_NUMBER() Over(Order by a.Sort) as rownum,a.ActivityId,a.SerialNO,a.Title,a.Description,a.ENTitle,a.ENDescription,a.KHTitle,a.KHDescription,a.THTitle,a.THDescription,a.IDTitle,a.IDDescription,a.VNTitle,a.VNDescription,a.UniqueId, ");
            strSql.Append("a.ImgUrl,a.StartDate,a.EndDate,a.ActivityLink,a.ActivityLinkTypeId,a.Sort,a.WebsiteId,a.IsOpen ");
            strSql.Append(" from [dbo].[Activity] a where a.DeletionStateCode=0 and a.ActivityTypeId=1");
            if (IsOpen != null)
            {
                // Convert.ToInt32 turns the bool into 1 or 0 so it can be compared with the IsOpen
                // column.
                strSql.AppendFormat(" and a.IsOpen={0} ", Convert.ToInt32(IsOpen));
            }

            strSql.AppendFormat(") tab where rownum between {0} and  {1}", minIndex.ToString(), maxIndex.ToString());

            // The count statement repeats the same filters without paging, so the second table
            // gives the total across all pages.
            strSql.Append(";select Count(1) as [RowCount] from [dbo].[Activity] a  where a.DeletionStateCode=0 and a.ActivityTypeId=1 ");
            if (IsOpen != null)
            {
                strSql.AppendFormat(" and a.IsOpen={0} ", Convert.ToInt32(IsOpen));
            }
            return DB.GetDataSet(strSql.ToString());
        }

        public static List<Activity> GetActivityList(int PageIndex, int PageSize, bool? IsOpen, string Lanauage)
        {
            return GetActivityListByDataSet(GetActivityDataSet(PageIndex, PageSize, IsOpen), Lanauage);
        }
        /// <summary>
        /// A null DataSet yields an empty list; otherwise each row of the first table becomes one
        /// Activity. The codes EN, KH, TH, ID and VN read their own Title and Description columns,
        /// and any other value, including null, falls back to the base columns.
        /// </summary>
        public static List<Activity> GetActivityListByDataSet(DataSet ds, string Lanauage)
        {
            List<Activity> Actlist = new List<Activity>();
            if (ds != null)
            {
                int Rowcount = Convert.ToInt32(ds.Tables[1].Rows[0]["RowCount"].ToString());
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    Activity act = new Activity();
                    act.ActivityId = Convert.ToInt64(dr["ActivityId"].ToString());
                    act.SerialNO = dr["SerialNO"].ToString();

                    if (Lanauage == "EN")
                    {
                        act.Title = dr["ENTitle"].ToString();
                        act.Description = dr["ENDescription"].ToString();
                    }
                    else if (Lanauage == "KH")
                    {
                        act.Title = dr["KHTitle"].ToString();
                        act.Description = dr["KHDescription"].ToString();
                    }
                    else if (Lanauage == "TH")
                    {
                        act.Title = dr["THTitle"].ToString();
                        act.Description = dr["THDescription"].ToString();
                    }
                    else if (Lanauage == "ID")
                    {
                        act.Title = dr["IDTitle"].ToString();
                        act.Description = dr["IDDescription"].ToString();
                    }
                    else if (Lanauage == "VN")
                    {
                        act.Title = dr["VNTitle"].ToString();
                        act.Description = dr["VNDescription"].ToString();
                    }
                    else
                    {
                        act.Title = dr["Title"].ToString();
                        act.Description = dr["Description"].ToString();
                    }

                    act.ImgUrl = dr["ImgUrl"].ToString();
                    // Dates, ints, booleans and the Guid are parsed from the row's string form, so
                    // a NULL in any of these columns turns into an empty string and makes the
                    // parse throw.
                    act.StartDate = DateTime.Parse(dr["StartDate"].ToString());
                    act.EndDate = DateTime.Parse(dr["EndDate"].ToString());
                    act.ActivityLink = dr["ActivityLink"].ToString();
                    act.ActivityLinkTypeId = Convert.ToInt32(dr["ActivityLinkTypeId"].ToString());
                    act.Sort = Convert.ToInt32(dr["Sort"].ToString());
                    act.WebsiteId = Convert.ToInt32(dr["WebsiteId"].ToString());
                    act.IsOpen = Convert.ToBoolean(dr["IsOpen"].ToString());
                    act.UniqueId = Guid.Parse(dr["UniqueId"].ToString());
                    Actlist.Add(act);
                }
            }
            return Actlist;
        }
        public static DataTable GetActivity(int ActivityId)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the first table of the result, holding every column of the activity with
            // that id, or no rows if none matches.
            strSql.AppendFormat(" select * from Activity where ActivityId='{0}'", ActivityId);
            return DB.GetDataSet(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// Returns a single Title column built in SQL. CN, an unknown code or null reads a.Title,
        /// while EN, KH, TH, ID or VN reads the matching prefixed column; for example, EN selects
        /// a.ENTitle as Title. An IsOpen of null or -1 means no open-state filter.
        /// </summary>
        public static DataSet GetActivity(int PageIndex, int PageSize, string Title, string StartDate, string EndDate, string language, int? IsOpen = null)
        {
            int minIndex = (PageIndex - 1) * PageSize + 1;
            int maxIndex = PageIndex * PageSize;


            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from (select ROW_NUMBER() Over(Order by a.Sort) as rownum,a.ActivityId,a.SerialNO,");
            if (language == "CN")
            {
                strSql.Append("a.Title as Title,");
            }
            else if (language == "EN" || language == "KH" || language == "TH" || language == "ID" || language == "VN")
            {
                strSql.AppendFormat("a.{0}Title as Title,", language);
            }
            else
            {
                strSql.Append("a.Title as Title,");
            }
            strSql.Append(" a.UniqueId, a.ImgUrl,a.StartDate,a.EndDate,a.ActivityLink,a.ActivityLinkTypeId,a.Sort,a.WebsiteId,a.IsOpen ");
            strSql.Append(" from [dbo].[Activity] a where a.DeletionStateCode=0 and a.ActivityTypeId=1");
            if (IsOpen != null && IsOpen != -1)
            {
                strSql.AppendFormat(" and a.IsOpen={0} ", Convert.ToInt32(IsOpen));
            }
            // The title filter always matches on the base Title column, whatever language was
            // chosen. Single quotes are doubled so the text stays inside the SQL string literal.
            if (!string.IsNullOrEmpty(Title))
            {
                strSql.AppendFormat("and a.Title like '%{0}%'", Title.Replace("'", "''"));
            }
            // Both date bounds are strict: only activities starting after StartDate and ending
            // before EndDate are kept, and SQL Server converts the strings to dates.
            if (!string.IsNullOrEmpty(StartDate))
            {
                strSql.AppendFormat("and a.StartDate>'{0}' ", StartDate.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(EndDate))
            {
                strSql.AppendFormat("and a.EndDate<'{0}'", EndDate.Replace("'", "''"));
            }

            strSql.AppendFormat(") tab where rownum between {0} and  {1}", minIndex.ToString(), maxIndex.ToString());

            // The same filters are applied again for the total, so the page and the count agree.
            strSql.Append(";select Count(1) as [RowCount] from [dbo].[Activity] a  where a.DeletionStateCode=0 and a.ActivityTypeId=1 ");
            if (IsOpen != null && IsOpen != -1)
            {
                strSql.AppendFormat(" and a.IsOpen={0} ", Convert.ToInt32(IsOpen));
            }
            if (!string.IsNullOrEmpty(Title))
            {
                strSql.AppendFormat("and a.Title like '%{0}%'", Title.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(StartDate))
            {
                strSql.AppendFormat("and a.StartDate>'{0}' ", StartDate.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(EndDate))
            {
                strSql.AppendFormat("and a.EndDate<'{0}'", EndDate.Replace("'", "''"));
            }
            return DB.GetDataSet(strSql.ToString());
        }
        #endregion

    }
}
